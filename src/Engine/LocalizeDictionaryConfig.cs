/*
 * Keeps a design culture string on a shared instance, which is created on first access when none
 * exists yet.
 */
namespace WPFLocalizeExtension.Engine
{
    public class LocalizeDictionaryConfig
    {
        private static LocalizeDictionaryConfig instance;

        private string designCulture;
        public string DesignCulture { get => designCulture; set => designCulture = value; }

        public LocalizeDictionaryConfig()
        {
            // Each new object replaces the shared one, so Instance returns the most recently
            // constructed object.
            instance = this;
        }

        public static LocalizeDictionaryConfig Instance => instance ?? (instance = new LocalizeDictionaryConfig());
    }
}
