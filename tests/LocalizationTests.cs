/*
 * xUnit tests of lookup, formatting, results of failed lookups and choice of culture. They run
 * with German as the UI culture and share the dictionary singleton.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using WPFLocalizeExtension.Engine;
using WPFLocalizeExtension.Extensions;
using WPFLocalizeExtension.Providers;
using Xunit;

public class LocalizationTests
{
    /// <summary>
    /// xUnit builds a new instance for each fact, so every test starts with the "de" UI culture.
    /// </summary>
    public LocalizationTests() => CultureInfo.CurrentUICulture = new CultureInfo("de");

    [Fact]
    public void LooksUpAndFormatsTexts()
    {
        Assert.Equal("Hallo", LocalizeDictionary.Instance.GetLocalizedValue("Greeting"));
        Assert.Equal("Willkommen, Anna", LocalizeDictionary.Instance.GetLocalizedValue("Welcome", "Anna"));
        Assert.Equal("1 bis 2", LocalizeDictionary.Instance.GetLocalizedValue("Range", 1, 2));
    }

    [Fact]
    public void FailedLookupsGiveTheKey()
    {
        Assert.Equal("Missing", LocalizeDictionary.Instance.GetLocalizedValue("Missing"));
        // Expects the bare key back, as for a missing key, when a format argument is null.
        Assert.Equal("Welcome", LocalizeDictionary.Instance.GetLocalizedValue("Welcome", null));
        Assert.Equal("Range", LocalizeDictionary.Instance.GetLocalizedValue("Range", 1, null));
    }

    [Fact]
    public void ShortKeysTakeTheConfiguredDefaults()
    {
        new ResxLocalizationProviderConfig { DefaultAssembly = "HoldemManager.Resources", DefaultDictionary = "Strings" };
        // This one-part key takes both the assembly and dictionary defaults; "Strings:Greeting"
        // below takes only the assembly default.
        new LocTextExtension("Greeting").ResolveLocalizedValue(out string text);
        Assert.Equal("Hallo", text);
        new LocTextExtension("Strings:Greeting").ResolveLocalizedValue(out text);
        Assert.Equal("Hallo", text);
    }

    [Fact]
    public void DesignTimeTakesTheDesignCulture()
    {
        new LocalizeDictionaryConfig { DesignCulture = "en" };
        try
        {
            // A design-time context makes LicenseManager.UsageMode report Designtime, so Culture
            // switches to the "en" design culture.
            LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            Assert.Equal("Hello", LocalizeDictionary.Instance.GetLocalizedValue("Greeting"));
        }
        finally
        {
            // The reset sits in finally so later tests run in runtime mode even if the assert
            // fails.
            LicenseManager.CurrentContext = null;
        }
        // Back in runtime mode, Culture returns the "de" UI culture again.
        Assert.Equal("Hallo", LocalizeDictionary.Instance.GetLocalizedValue("Greeting"));
    }
}
