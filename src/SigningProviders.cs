using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FreeCodeSigner;

/// <summary>
/// The signing methods: the Windows certificate store with SignTool, and Azure Artifact Signing,
/// Google Cloud KMS or any other Jsign store type through Java + Jsign. The ids are what
/// AppSettings.SigningProvider holds.
/// </summary>
internal static class SigningProviders
{
    public const string Windows = "WindowsCertificateStore";
    public const string Azure = "AzureArtifactSigning";
    public const string Google = "GoogleCloudKms";
    public const string Jsign = "Jsign";

    public static readonly string[] Ids = { Windows, Azure, Google, Jsign };

    /// <summary>
    /// The language key of each id's display name, in the order of Ids.
    /// </summary>
    public static readonly string[] NameKeys = { "ProviderWindows", "ProviderAzure", "ProviderGoogle", "ProviderJsign" };

    public static string DisplayName(string provider) => Localization.T(NameKeys[Math.Max(0, Array.IndexOf(Ids, provider))]);

    /// <summary>
    /// Returns null when Java, Jsign and the provider's own fields are set, else the message that
    /// says what is missing.
    /// </summary>
    public static string? Validate(AppSettings settings)
    {
        if (!File.Exists(settings.JavaPath))
        {
            return Localization.T("JavaMissing");
        }

        if (!File.Exists(settings.JsignPath))
        {
            return Localization.T("JsignMissing");
        }

        return settings.SigningProvider switch
        {
            Azure when Blank(settings.AzureEndpoint, settings.AzureAccountName, settings.AzureCertificateProfile) => Localization.T("AzureSettingsIncomplete"),
            Google when Blank(settings.GoogleKeyRing, settings.GoogleAlias, settings.GoogleCertFile) => Localization.T("GoogleSettingsIncomplete"),
            Jsign when Blank(settings.JsignStoreType, settings.JsignAlias) => Localization.T("JsignSettingsIncomplete"),
            _ => null
        };
    }

    public static string SignerIdentity(AppSettings settings) => settings.SigningProvider switch
    {
        Azure => $"{settings.AzureAccountName.Trim()}/{settings.AzureCertificateProfile.Trim()}",
        Google => $"{settings.GoogleKeyRing.Trim()}/{settings.GoogleAlias.Trim()}",
        _ => $"{settings.JsignStoreType.Trim()}: {settings.JsignAlias.Trim()}"
    };

    /// <summary>
    /// Gets the value for Jsign's --storepass: an access token from the sign-in CLI or the named
    /// environment variable for Azure and Google, the store password's variable for Jsign. Throws
    /// InvalidOperationException with the provider's message when no token can be had. The token
    /// is never written to the log.
    /// </summary>
    public static async Task<string> GetStorePassAsync(AppSettings settings, CancellationToken cancellationToken)
    {
        switch (settings.SigningProvider)
        {
            case Azure:
                return settings.AzureAuthMode == "Environment"
                    ? FromEnvironment(settings.AzureTokenEnvironmentVariable, "AzureCliTokenError")
                    : await FromCli("az", "account get-access-token --resource https://codesigning.azure.net --query accessToken -o tsv", "AzureCliTokenError", cancellationToken);
            case Google:
                return settings.GoogleAuthMode switch
                {
                    "Environment" => FromEnvironment(settings.GoogleTokenEnvironmentVariable, "GoogleCliTokenError"),
                    "ApplicationDefault" => await FromCli("gcloud", "auth application-default print-access-token", "GoogleCliTokenError", cancellationToken),
                    _ => await FromCli("gcloud", "auth print-access-token", "GoogleCliTokenError", cancellationToken)
                };
            default:
                return Variable(settings.JsignStorePassEnvironmentVariable);
        }
    }

    /// <summary>
    /// Builds the arguments of "java -jar jsign.jar" up to, not including, the file paths.
    /// </summary>
    public static string JsignArguments(AppSettings settings, string storePass, string keyPass, string timestampUrl)
    {
        var (storeType, keyStore, alias, certFile) = settings.SigningProvider switch
        {
            Azure => ("TRUSTEDSIGNING", settings.AzureEndpoint, $"{settings.AzureAccountName.Trim()}/{settings.AzureCertificateProfile.Trim()}", string.Empty),
            Google => ("GOOGLECLOUD", settings.GoogleKeyRing, settings.GoogleAlias, settings.GoogleCertFile),
            _ => (settings.JsignStoreType, settings.JsignKeyStore, settings.JsignAlias, settings.JsignCertFile)
        };

        string Option(string name, string value) =>
            string.IsNullOrWhiteSpace(value) ? string.Empty : $" {name} {ProcessRunner.Quote(value.Trim())}";

        return $"-jar {ProcessRunner.Quote(settings.JsignPath)}" +
               Option("--storetype", storeType) +
               Option("--keystore", keyStore) +
               Option("--alias", alias) +
               Option("--certfile", certFile) +
               Option("--storepass", storePass) +
               Option("--keypass", keyPass) +
               Option("--tsaurl", timestampUrl) +
               " --tsmode RFC3161 --alg SHA-256";
    }

    public static string KeyPass(AppSettings settings) =>
        settings.SigningProvider == Jsign ? Variable(settings.JsignKeyPassEnvironmentVariable) : string.Empty;

    private static bool Blank(params string[] values) => Array.Exists(values, string.IsNullOrWhiteSpace);

    private static string Variable(string name) =>
        string.IsNullOrWhiteSpace(name) ? string.Empty : Environment.GetEnvironmentVariable(name.Trim()) ?? string.Empty;

    private static string FromEnvironment(string name, string errorKey)
    {
        var token = Variable(name);
        return token.Length > 0 ? token : throw new InvalidOperationException(Localization.T(errorKey));
    }

    private static async Task<string> FromCli(string tool, string arguments, string errorKey, CancellationToken cancellationToken)
    {
        try
        {
            // On Windows the CLIs are batch files, which a process started without the shell finds only by their full name.
            var fileName = Environment.OSVersion.Platform == PlatformID.Win32NT ? tool + ".cmd" : tool;
            var result = await ProcessRunner.RunAsync(fileName, arguments, null, cancellationToken);
            // The token is the last line; anything the CLI warns about comes before it.
            var token = result.Output.Trim().Split('\n').Last().Trim();
            if (result.ExitCode == 0 && token.Length > 0)
            {
                return token;
            }
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            // A missing CLI is reported like a CLI that is not signed in.
        }

        throw new InvalidOperationException(Localization.T(errorKey));
    }
}
