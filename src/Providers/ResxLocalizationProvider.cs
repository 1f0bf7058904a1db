/*
 * Maps a colon-separated key to a string in compiled resources, building a new ResourceManager on
 * each call from the assembly and dictionary names.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace WPFLocalizeExtension.Providers
{
    public static class ResxLocalizationProvider
    {
        /// <summary>
        /// Reads "Assembly:Dictionary:Key", missing parts from the config; throws on an unknown one.
        /// </summary>
        public static string GetLocalizedString(string key, CultureInfo culture)
        {
            var config = ResxLocalizationProviderConfig.Instance;
            string[] parts = key.Split(':');
            string assembly = parts.Length > 2 ? parts[0] : config.DefaultAssembly;
            // With one colon, as in "Strings:Greeting", the configured assembly is used with
            // dictionary "Strings". With three colons, as in "A:B:C:D", the dictionary is "C" and
            // part "B" is ignored.
            string dictionary = parts.Length > 1 ? parts[parts.Length - 2] : config.DefaultDictionary;
            var resources = new ResourceManager(assembly + "." + dictionary, Assembly.Load(assembly));
            // Only the last part is the resource name, and a null result from GetString becomes
            // the exception.
            return resources.GetString(parts[parts.Length - 1], culture) ?? throw new KeyNotFoundException(key);
        }
    }
}
