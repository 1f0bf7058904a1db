using System.ComponentModel;
using System.Globalization;

namespace WPFLocalizeExtension.Engine
{
    public class LocalizeDictionary
    {
        private static LocalizeDictionary instance;

        /// <summary>
        /// The design culture while a designer shows the interface, else the UI culture.
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                string designCulture = LocalizeDictionaryConfig.Instance.DesignCulture;
                return !string.IsNullOrEmpty(designCulture) && LicenseManager.UsageMode == LicenseUsageMode.Designtime
                    ? new CultureInfo(designCulture) : CultureInfo.CurrentUICulture;
            }
        }

        public static LocalizeDictionary Instance => instance ?? (instance = new LocalizeDictionary());
    }
}
