/*
 * Turns a resource key, fixed at construction, into text in the dictionary's current culture, then
 * fills placeholders {0} and {1} from the two segments, which must be set before
 * ResolveLocalizedValue runs.
 */
using System;
using WPFLocalizeExtension.Engine;
using WPFLocalizeExtension.Providers;

namespace WPFLocalizeExtension.Extensions
{
    public class LocTextExtension
    {
        private string key;

        private string formatSegment1;
        public string FormatSegment1 { get => formatSegment1; set => formatSegment1 = value; }

        private string formatSegment2;
        public string FormatSegment2 { get => formatSegment2; set => formatSegment2 = value; }

        public LocTextExtension(string key)
        {
            this.key = key;
        }

        public void ResolveLocalizedValue(out string resolvedValue)
        {
            var culture = LocalizeDictionary.Instance.Culture;
            // A null segment prints as an empty string, and a template that uses {2} throws
            // FormatException.
            resolvedValue = String.Format(culture, ResxLocalizationProvider.GetLocalizedString(key, culture), formatSegment1, formatSegment2);
        }
    }
}
