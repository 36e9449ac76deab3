/*
 * UI tests of the signing-method choice. They cover saving a method through its settings dialog
 * and reloading it without the token, signing and verifying with each Jsign-based method and
 * checking the TXT report, and refusing to sign when a method is incomplete or has no token.
 */
using System.Windows.Forms;
using Xunit;

namespace FreeCodeSigner.Tests;

/// <summary>
/// J15 the signing method and its settings dialog, J16 signing through Java + Jsign, and the checks
/// that refuse an incomplete method or a missing token.
/// </summary>
public class ProviderTests
{
    /// <summary>
    /// The absolute path of the java found on PATH, with links resolved, to be used as JavaPath.
    /// </summary>
    private static readonly string Java = Ui.Exec("bash", "-c \"readlink -f $(command -v java)\"").Output.Trim();

    /// <summary>
    /// Shared baseline for the Azure method; the other cases start from it and then override the
    /// provider or blank single fields.
    /// </summary>
    private static void Azure(AppSettings settings)
    {
        settings.SigningProvider = SigningProviders.Azure;
        settings.JavaPath = Java;
        settings.JsignPath = Path.Combine(Ui.StubsBin, "jsign.jar");
        settings.AzureAccountName = "account";
        settings.AzureCertificateProfile = "profile";
    }

    [Fact]
    public void DialogSettingsComeBackAfterARestartWithoutSecrets() => Ui.Run(async () =>
    {
        // The token is put in the environment only so the test can later prove that it never
        // reaches settings.json.
        Environment.SetEnvironmentVariable("FCS_TEST_TOKEN", "secret-token-value");
        var form = Ui.Open(s => s.SigningProvider = SigningProviders.Windows);
        // Index 2 is Google in the order of SigningProviders.Ids. A Jsign-based method does not
        // use a store certificate, so the certificate box is disabled.
        Ui.Get<ComboBox>(form, "cmbProvider").SelectedIndex = 2;
        Assert.False(Ui.Get<ComboBox>(form, "cmbCertificate").Enabled);
        Assert.Equal("● Not required", Ui.Get<Label>(form, "lblCertStatus").Text);
        // The settings dialog is shown modally by the click below, so this handler runs on
        // Application.Idle inside the dialog's message loop. It unhooks itself the first time it
        // finds the dialog, so it fills the fields only once.
        void Fill(object? sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<ProviderSettingsForm>().FirstOrDefault() is not { } dialog)
            {
                return;
            }

            Application.Idle -= Fill;
            Assert.Equal("Provider settings – Google Cloud KMS", dialog.Text);
            Ui.Get<TextBox>(dialog, "txtJavaPath").Text = Java;
            Ui.Get<TextBox>(dialog, "txtJsignPath").Text = Path.Combine(Ui.StubsBin, "jsign.jar");
            Ui.Get<TextBox>(dialog, "txtGoogleKeyRing").Text = "projects/p/locations/global/keyRings/ring";
            Ui.Get<TextBox>(dialog, "txtGoogleAlias").Text = "key/cryptoKeyVersions/1";
            Ui.Get<TextBox>(dialog, "txtGoogleCertFile").Text = Path.Combine(Ui.Pki, "cloud-chain.pem");
            // Index 2 is expected to be the environment-variable mode, as the assert on
            // GoogleAuthMode below confirms.
            Ui.Get<ComboBox>(dialog, "cmbGoogleAuth").SelectedIndex = 2;
            Ui.Get<TextBox>(dialog, "txtGoogleTokenVariable").Text = "FCS_TEST_TOKEN";
            Ui.Get<Button>(dialog, "btnSave").PerformClick();
        }

        Application.Idle += Fill;
        Ui.Get<Button>(form, "btnProviderSettings").PerformClick();
        await Task.Yield();
        Assert.Equal("● Provider ready", Ui.Get<Label>(form, "lblProviderStatus").Text);
        form.Close();

        // Settings are reloaded from disk, so the assert covers what was saved rather than what
        // the form holds.
        var settings = SettingsService.Load();
        Assert.Equal((SigningProviders.Google, "key/cryptoKeyVersions/1", "Environment", "FCS_TEST_TOKEN"),
            (settings.SigningProvider, settings.GoogleAlias, settings.GoogleAuthMode, settings.GoogleTokenEnvironmentVariable));
        var json = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FreeCodeSigner", "settings.json"));
        Assert.DoesNotContain("secret-token-value", json);
    });

    /// <summary>
    /// Each case gives the provider, the signer text the report must show, and the certificate name
    /// expected in the new signature. The signer text follows SigningProviders.SignerIdentity, for
    /// example account/profile for Azure.
    /// </summary>
    public static IEnumerable<object[]> Methods() => new[]
    {
        new object[] { SigningProviders.Azure, "account/profile", "Stand-in Cloud Key" },
        new object[] { SigningProviders.Google, "ring/key", "Stand-in Cloud Key" },
        new object[] { SigningProviders.Jsign, "PKCS12: 1", "Other Test Signer" }
    };

    [Theory]
    [MemberData(nameof(Methods))]
    public void EachMethodSignsVerifiesAndReports(string provider, string signer, string certificate) => Ui.Run(async () =>
    {
        Environment.SetEnvironmentVariable("FCS_TEST_TOKEN", Ui.Exec(Path.Combine(Ui.StubsBin, "gcloud"), "auth print-access-token").Output.Trim());
        Environment.SetEnvironmentVariable("FCS_TEST_STOREPASS", "test");
        var root = Ui.NewFolder();
        var file = Ui.Pe(Path.Combine(root, "app.exe"));
        Ui.SignWith(Ui.Pe(Path.Combine(root, "signed.exe")), Path.Combine(Ui.Pki, "sign.pfx"));
        var form = Ui.Open(s =>
        {
            switch (provider)
            {
                case SigningProviders.Azure:
                    Azure(s);
                    break;
                case SigningProviders.Google:
                    // Google starts from Azure to get the Java and Jsign paths, then switches the
                    // provider and fills its own required fields.
                    Azure(s);
                    s.SigningProvider = provider;
                    s.GoogleKeyRing = "ring";
                    s.GoogleAlias = "key";
                    s.GoogleCertFile = Path.Combine(Ui.Pki, "cloud-chain.pem");
                    s.GoogleAuthMode = "Environment";
                    s.GoogleTokenEnvironmentVariable = "FCS_TEST_TOKEN";
                    break;
                default:
                    SigningTests.Jsign(s, "PKCS12", Path.Combine(Ui.Pki, "other.pfx"));
                    break;
            }
        });
        await Ui.Scan(form, root);

        await Ui.Click(form, "btnSign");

        Assert.Equal(new[] { "OK ✓", "Already correctly signed" }, Ui.Rows(form).Select(r => r[4]));
        Assert.Contains(certificate, Ui.Exec("osslsigncode", $"verify -in \"{file}\"").Output);
        // Substring(12) cuts off the 12 characters of "TXT report: ", leaving the report's path.
        var txt = Ui.Log(form).Split('\n').Single(x => x.StartsWith("TXT report: ")).Substring(12).Trim();
        var report = File.ReadAllText(txt);
        Assert.Contains("Signing method: " + SigningProviders.DisplayName(provider), report);
        Assert.Contains("Signer / key: " + signer, report);
        Assert.Contains("Signing tool: " + Path.Combine(Ui.StubsBin, "jsign.jar"), report);
        // A Jsign-based run must not print the test's store-certificate thumbprint in the report.
        Assert.DoesNotContain(Ui.TestThumbprint, report);
    });

    [Fact]
    public void IncompleteMethodsAndMissingTokensAreRefused() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "app.exe"));
        // Each case configures a fresh form and names the one message expected when Sign is
        // clicked. Missing settings are wrapped in ProviderInvalid, while a missing token shows
        // the CLI error on its own. The environment case uses a variable that is never set.
        var refusals = new List<(Action<AppSettings> Configure, string Message)>
        {
            (s => { Azure(s); s.AzureCertificateProfile = " "; }, Localization.T("ProviderInvalid", Localization.T("AzureSettingsIncomplete"))),
            (s => { Azure(s); s.SigningProvider = SigningProviders.Google; }, Localization.T("ProviderInvalid", Localization.T("GoogleSettingsIncomplete"))),
            (s => { Azure(s); s.SigningProvider = SigningProviders.Jsign; s.JsignAlias = string.Empty; }, Localization.T("ProviderInvalid", Localization.T("JsignSettingsIncomplete"))),
            (s => { Azure(s); s.JavaPath = "/nowhere/java"; }, Localization.T("ProviderInvalid", Localization.T("JavaMissing"))),
            (s => { Azure(s); s.AzureAuthMode = "Environment"; s.AzureTokenEnvironmentVariable = "FCS_TEST_UNSET"; }, Localization.T("AzureCliTokenError")),
            (s => Azure(s), Localization.T("AzureCliTokenError"))
        };

        Assert.Equal(0, Ui.Exec(Path.Combine(Ui.StubsBin, "az"), "logout").Code);
        try
        {
            foreach (var (configure, message) in refusals)
            {
                var form = Ui.Open(s =>
                {
                    s.LanguageCode = "en-US";
                    configure(s);
                });
                await Ui.Scan(form, root);
                await Ui.Click(form, "btnSign");

                Assert.Equal(new[] { message }, Ui.Messages);
                // Each refusal happens before any file is touched, so the single row is still
                // Pending.
                Assert.Equal("Pending", Ui.Rows(form).Single()[4]);
                form.Dispose();
            }
        }
        finally
        {
            Ui.Exec(Path.Combine(Ui.StubsBin, "az"), "login");
        }
    });
}
