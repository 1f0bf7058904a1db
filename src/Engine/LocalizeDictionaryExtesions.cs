using System;
using WPFLocalizeExtension.Extensions;

namespace WPFLocalizeExtension.Engine
{
    /// <summary>
    /// Extension methods that look up interface text under the "HoldemManager.Resources:Strings:"
    /// prefix. Any exception during lookup makes the method return the key itself.
    /// </summary>
    public static class LocalizeDictionaryExtesions
    {
        public static string GetLocalizedValue(this LocalizeDictionary original, string key)
        {
            // Stays empty only if resolution completes without throwing and leaves it empty.
            string result = String.Empty;
            try
            {
                LocTextExtension b = new LocTextExtension("HoldemManager.Resources:Strings:" + key);
                b.ResolveLocalizedValue(out result);
            }
            catch (Exception e)
            {
                // The original key, without the resource prefix, is what gets shown.
                result = key;
            }
            return result;
        }
        public static string GetLocalizedValue(this LocalizeDictionary original, string key, object arg)
        {
            string result = String.Empty;
            try
            {
                LocTextExtension b = new LocTextExtension("HoldemManager.Resources:Strings:" + key);
                // A null arg throws here, so the key is returned instead of the text.
                b.FormatSegment1 = arg.ToString();
                b.ResolveLocalizedValue(out result);
            }
            catch (Exception e)
            {
                result = key;
            }
            return result;
        }
        public static string GetLocalizedValue(this LocalizeDictionary original, string key, object arg1, object arg2)
        {
            string result = String.Empty;
            try
            {
                LocTextExtension b = new LocTextExtension("HoldemManager.Resources:Strings:" + key);
                // If either argument is null, the catch returns the bare key.
                b.FormatSegment1 = arg1.ToString();
                b.FormatSegment2 = arg2.ToString();
                b.ResolveLocalizedValue(out result);
            }
            catch (Exception e)
            {
                result = key;
            }
            return result;
        }
    }
}
