/*
 * Collects every language pack into one read-only list and defines what a pack holds: a code, a
 * display name and a key-to-text table. LanguagePackFactory merges a fallback table with one
 * language's own overrides into a single case-insensitive table.
 */
namespace FreeCodeSigner;

internal static class LanguageCatalog
{
    /// <summary>
    /// Built once, when LanguageCatalog is first used, by calling each Create in this order;
    /// Slovenian is index 0 and English is index 1.
    /// </summary>
    public static IReadOnlyList<LanguagePack> All { get; } = new List<LanguagePack>
    {
        SlovenianLanguage.Create(),
        EnglishLanguage.Create(),
        BulgarianLanguage.Create(),
        CroatianLanguage.Create(),
        CzechLanguage.Create(),
        DanishLanguage.Create(),
        DutchLanguage.Create(),
        EstonianLanguage.Create(),
        FinnishLanguage.Create(),
        FrenchLanguage.Create(),
        GermanLanguage.Create(),
        GreekLanguage.Create(),
        HungarianLanguage.Create(),
        IrishLanguage.Create(),
        ItalianLanguage.Create(),
        LatvianLanguage.Create(),
        LithuanianLanguage.Create(),
        MalteseLanguage.Create(),
        PolishLanguage.Create(),
        PortugueseLanguage.Create(),
        RomanianLanguage.Create(),
        SlovakLanguage.Create(),
        SpanishLanguage.Create(),
        SwedishLanguage.Create(),
        UkrainianLanguage.Create()
    };
}

/// <summary>
/// Members are required and init-only: they are set once in an object initializer and never
/// afterwards.
/// </summary>
internal sealed class LanguagePack
{
    public required string Code { get; init; }
    public required string DisplayName { get; init; }
    public required IReadOnlyDictionary<string, string> Strings { get; init; }
}

internal static class LanguagePackFactory
{
    /// <summary>
    /// Copies fallback first, then overrides, so overrides win; keys match ignoring case. For
    /// example, fallback {AppTitle: A, Save: S} plus overrides {apptitle: B} gives AppTitle = B and
    /// Save = S. The result is a new dictionary, separate from both inputs.
    /// </summary>
    public static IReadOnlyDictionary<string, string> Create(
        IReadOnlyDictionary<string, string> fallback,
        IReadOnlyDictionary<string, string> overrides)
    {
        var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var pair in fallback)
        {
            result[pair.Key] = pair.Value;
        }

        foreach (var pair in overrides)
        {
            result[pair.Key] = pair.Value;
        }

        return result;
    }
}
