/*
 * Sets the UI culture from the first command-line argument, which must be present, then prints
 * four keyed lookups, three of them with format arguments.
 */
using System;
using System.Globalization;
using WPFLocalizeExtension.Engine;

CultureInfo.CurrentUICulture = new CultureInfo(args[0]);
var dictionary = LocalizeDictionary.Instance;
Console.WriteLine(dictionary.GetLocalizedValue("Greeting"));
Console.WriteLine(dictionary.GetLocalizedValue("Welcome", "Anna"));
Console.WriteLine(dictionary.GetLocalizedValue("Range", 1.5, 2.5));
Console.WriteLine(dictionary.GetLocalizedValue("Missing"));
