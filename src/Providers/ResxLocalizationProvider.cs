using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace WPFLocalizeExtension.Providers
{
    public static class ResxLocalizationProvider
    {
        /// <summary>
        /// Reads "Assembly:Dictionary:Key"; throws when the assembly, dictionary or key is unknown.
        /// </summary>
        public static string GetLocalizedString(string key, CultureInfo culture)
        {
            string[] parts = key.Split(':');
            var resources = new ResourceManager(parts[0] + "." + parts[1], Assembly.Load(parts[0]));
            return resources.GetString(parts[2], culture) ?? throw new KeyNotFoundException(key);
        }
    }
}
