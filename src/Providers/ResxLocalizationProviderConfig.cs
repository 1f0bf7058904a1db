/*
 * Stores a default dictionary name and a default assembly name on one shared object, which is
 * created on first access if none was constructed before.
 */
namespace WPFLocalizeExtension.Providers
{
    public class ResxLocalizationProviderConfig
    {
        private static ResxLocalizationProviderConfig instance;

        private string defaultDictionary;
        public string DefaultDictionary { get => defaultDictionary; set => defaultDictionary = value; }

        private string defaultAssembly;
        public string DefaultAssembly { get => defaultAssembly; set => defaultAssembly = value; }

        public ResxLocalizationProviderConfig()
        {
            // Every later construction replaces the object that Instance returns.
            instance = this;
        }

        public static ResxLocalizationProviderConfig Instance => instance ?? (instance = new ResxLocalizationProviderConfig());
    }
}
