/*
 * Holds the user's saved choices as plain properties with defaults, which SettingsService turns
 * into JSON and back. Each property name becomes a JSON key, so renaming one makes older files
 * lose that value. Any key missing from a file keeps the default shown here.
 */
namespace FreeCodeSigner;

internal sealed class AppSettings
{
    public string LanguageCode { get; set; } = "sl-SI";
    public string LastRootFolder { get; set; } = string.Empty;
    public string SignToolPath { get; set; } = string.Empty;
    public string TimestampUrl { get; set; } = "http://ts.ssl.com";
    /// <summary>
    /// Kept as one semicolon-joined string, holding four extensions by default, rather than as a
    /// list.
    /// </summary>
    public string Extensions { get; set; } = ".exe;.dll;.msi;.ocx";
    public string ExtensionPreset { get; set; } = "Standard";
    public string SigningProvider { get; set; } = "WindowsCertificateStore";
    public string LastCertificateThumbprint { get; set; } = string.Empty;
    public bool SkipAlreadySigned { get; set; } = true;
    public string JavaPath { get; set; } = string.Empty;
    public string JsignPath { get; set; } = string.Empty;
    public string AzureEndpoint { get; set; } = "https://weu.codesigning.azure.net/";
    public string AzureAccountName { get; set; } = string.Empty;
    public string AzureCertificateProfile { get; set; } = string.Empty;
    public string AzureAuthMode { get; set; } = "AzureCli";
    /// <summary>
    /// Stores the name of an environment variable, not a token value; the Google and Jsign password
    /// settings below follow the same pattern.
    /// </summary>
    public string AzureTokenEnvironmentVariable { get; set; } = "AZURE_ACCESS_TOKEN";
    public string GoogleKeyRing { get; set; } = string.Empty;
    public string GoogleAlias { get; set; } = string.Empty;
    public string GoogleCertFile { get; set; } = string.Empty;
    public string GoogleAuthMode { get; set; } = "GcloudCli";
    public string GoogleTokenEnvironmentVariable { get; set; } = "GOOGLE_OAUTH_ACCESS_TOKEN";
    public string JsignStoreType { get; set; } = "AWS";
    public string JsignKeyStore { get; set; } = string.Empty;
    public string JsignAlias { get; set; } = string.Empty;
    public string JsignCertFile { get; set; } = string.Empty;
    public string JsignStorePassEnvironmentVariable { get; set; } = string.Empty;
    public string JsignKeyPassEnvironmentVariable { get; set; } = string.Empty;
    /// <summary>
    /// Has no initializer, so it reads false until a saved file sets it.
    /// </summary>
    public bool AdvancedExpanded { get; set; }
}
