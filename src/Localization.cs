/*
 * Translates interface text by key into a chosen language and keeps the culture of the calling
 * thread in step with that language. Language packs from LanguageCatalog are indexed by code,
 * ignoring case. SetLanguage picks the active code, and T formats text for it through TFor. A
 * lookup tries the chosen pack first, then en-US, then sl-SI, and finally returns the key itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FreeCodeSigner;

internal sealed class LanguageOption
{
    public required string Code { get; init; }
    public required string DisplayName { get; init; }

    public override string ToString() => DisplayName;
}

internal static class Localization
{
    private const string DefaultLanguage = "sl-SI";
    private const string FallbackLanguage = "en-US";

    /// <summary>
    /// ToDictionary throws during type initialization if two catalog entries share a code,
    /// including codes that differ only in case.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, LanguagePack> Packs =
        LanguageCatalog.All.ToDictionary(x => x.Code, x => x, StringComparer.OrdinalIgnoreCase);

    public static string CurrentLanguageCode { get; private set; } = DefaultLanguage;
    public static System.Globalization.CultureInfo CurrentCulture { get; private set; } = System.Globalization.CultureInfo.GetCultureInfo(DefaultLanguage);
    public static IReadOnlyList<LanguageOption> Languages { get; } = LanguageCatalog.All
        .Select(x => new LanguageOption { Code = x.Code, DisplayName = x.DisplayName })
        .ToList();

    public static void SetLanguage(string languageCode)
    {
        // A blank or unknown code, such as "de-DE" when no pack has that code, falls back to
        // sl-SI.
        string code = string.IsNullOrWhiteSpace(languageCode) ? DefaultLanguage : languageCode;
        if (!Packs.ContainsKey(code)) code = DefaultLanguage;
        CurrentLanguageCode = code;
        CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(code);
        // Setting both cultures makes later formatting on the current thread follow the chosen
        // language.
        System.Globalization.CultureInfo.CurrentCulture = CurrentCulture;
        System.Globalization.CultureInfo.CurrentUICulture = CurrentCulture;
    }

    public static string T(string key, params object[] args) => TFor(CurrentLanguageCode, key, args);

    public static string TFor(string languageCode, string key, params object[] args)
    {
        if (!Packs.TryGetValue(languageCode, out var pack)) pack = Packs[DefaultLanguage];
        string value;
        if (!pack.Strings.TryGetValue(key, out value)
            && !Packs[FallbackLanguage].Strings.TryGetValue(key, out value)
            && !Packs[DefaultLanguage].Strings.TryGetValue(key, out value))
            value = key;
        // With no arguments the text is returned as is, so literal braces in it need no escaping.
        if (args.Length == 0) return value;

        System.Globalization.CultureInfo culture;
        // Numbers and dates are formatted with the requested language's culture, or with the
        // active culture when that code is not a known culture.
        try { culture = System.Globalization.CultureInfo.GetCultureInfo(languageCode); }
        catch (System.Globalization.CultureNotFoundException) { culture = CurrentCulture; }

        return string.Format(culture, value, args);
    }
}
