using System.Globalization;

namespace WPFLocalizeExtension.Engine
{
    public class LocalizeDictionary
    {
        private static LocalizeDictionary instance;

        public CultureInfo Culture => CultureInfo.CurrentUICulture;

        public static LocalizeDictionary Instance => instance ?? (instance = new LocalizeDictionary());
    }
}
