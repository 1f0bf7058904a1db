/*
 * Extension methods on LocalizeDictionary look up a string by key through a LocTextExtension built
 * from a fixed resource prefix plus the key. They optionally fill one or two format segments from
 * the arguments' ToString, and fall back to the key itself when anything throws.
 */
using System;
using WPFLocalizeExtension.Extensions;

namespace WPFLocalizeExtension.Engine
{
    public static class LocalizeDictionaryExtesions
    {
        public static string GetLocalizedValue(this LocalizeDictionary dictionary, string key)
        {
            string result = String.Empty;
            try
            {
                LocTextExtension locText = new LocTextExtension("HoldemManager.Resources:Strings:" + key);
                locText.ResolveLocalizedValue(out result);
            }
            catch (Exception)
            {
                // Any exception during construction or resolving makes the method return the raw
                // key instead.
                result = key;
            }
            return result;
        }
        public static string GetLocalizedValue(this LocalizeDictionary dictionary, string key, object arg)
        {
            string result = String.Empty;
            try
            {
                LocTextExtension locText = new LocTextExtension("HoldemManager.Resources:Strings:" + key);
                // A null arg throws here and is caught below, so the result becomes the key.
                locText.FormatSegment1 = arg.ToString();
                locText.ResolveLocalizedValue(out result);
            }
            catch (Exception)
            {
                result = key;
            }
            return result;
        }
        public static string GetLocalizedValue(this LocalizeDictionary dictionary, string key, object arg1, object arg2)
        {
            string result = String.Empty;
            try
            {
                LocTextExtension locText = new LocTextExtension("HoldemManager.Resources:Strings:" + key);
                locText.FormatSegment1 = arg1.ToString();
                // As in the one-argument overload, a null arg1 or arg2 makes the result fall back
                // to the key.
                locText.FormatSegment2 = arg2.ToString();
                locText.ResolveLocalizedValue(out result);
            }
            catch (Exception)
            {
                result = key;
            }
            return result;
        }
    }
}
