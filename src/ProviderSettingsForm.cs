/*
 * Copies each provider-related value from the given AppSettings into the controls, shows only the
 * panel for the current signing provider, and writes the trimmed values back when Save is clicked.
 * The settings object is edited in place and only by Save; closing with the Close button or Escape
 * leaves it untouched. Combo items are added in ApplyLanguage, so that call must come before any
 * SelectedIndex is set. Auth modes are stored as strings and shown as localized items, linked by
 * their position in the mode arrays.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FreeCodeSigner;

/// <summary>
/// Java, Jsign and the chosen signing method's own settings. Save writes them into the given
/// AppSettings and closes with OK; secrets are never entered here, only the names of the
/// environment variables that hold them.
/// </summary>
internal partial class ProviderSettingsForm : Form
{
    /// <summary>
    /// The order of both mode arrays must match the order of the localized items added in
    /// ApplyLanguage, because the selected index is the only link between them; for example, index
    /// 1 is "Environment" for Azure but "ApplicationDefault" for Google.
    /// </summary>
    private static readonly string[] AzureAuthModes = { "AzureCli", "Environment" };
    private static readonly string[] GoogleAuthModes = { "GcloudCli", "ApplicationDefault", "Environment" };

    /// <summary>
    /// Jsign store types; the list is editable, so any other type Jsign knows can be typed in.
    /// </summary>
    private static readonly string[] JsignStoreTypes =
    {
        "AWS", "AZUREKEYVAULT", "DIGICERTONE", "ESIGNER", "GARASIGN", "GOOGLECLOUD", "HASHICORPVAULT",
        "ORACLECLOUD", "SIGNPATH", "SIGNSERVER", "PKCS11", "YUBIKEY", "PIV", "ETOKEN", "NITROKEY"
    };

    /// <summary>
    /// Shared with the caller and edited in place by Save.
    /// </summary>
    private readonly AppSettings settings;

    public ProviderSettingsForm(AppSettings settings)
    {
        this.settings = settings;

        // Must run before the SelectedIndex assignments below: ApplyLanguage adds the combo items,
        // and setting SelectedIndex to 0 on an empty ComboBox throws ArgumentOutOfRangeException.
        InitializeComponent();
        ApplyLanguage();

        txtJavaPath.Text = settings.JavaPath;
        txtJsignPath.Text = settings.JsignPath;
        txtAzureEndpoint.Text = settings.AzureEndpoint;
        txtAzureAccount.Text = settings.AzureAccountName;
        txtAzureProfile.Text = settings.AzureCertificateProfile;
        // Array.IndexOf returns -1 for a null or unknown mode, and Math.Max turns that into 0; a
        // stored "Foo" shows and later saves as "AzureCli".
        cmbAzureAuth.SelectedIndex = Math.Max(0, Array.IndexOf(AzureAuthModes, settings.AzureAuthMode));
        txtAzureTokenVariable.Text = settings.AzureTokenEnvironmentVariable;
        txtGoogleKeyRing.Text = settings.GoogleKeyRing;
        txtGoogleAlias.Text = settings.GoogleAlias;
        txtGoogleCertFile.Text = settings.GoogleCertFile;
        cmbGoogleAuth.SelectedIndex = Math.Max(0, Array.IndexOf(GoogleAuthModes, settings.GoogleAuthMode));
        txtGoogleTokenVariable.Text = settings.GoogleTokenEnvironmentVariable;
        // The store type box is an editable DropDown, so the Text set next may hold a value that
        // is not in this list.
        cmbJsignStoreType.Items.AddRange(JsignStoreTypes.ToArray<object>());
        cmbJsignStoreType.Text = settings.JsignStoreType;
        txtJsignKeyStore.Text = settings.JsignKeyStore;
        txtJsignAlias.Text = settings.JsignAlias;
        txtJsignCertFile.Text = settings.JsignCertFile;
        txtStorePassVariable.Text = settings.JsignStorePassEnvironmentVariable;
        txtKeyPassVariable.Text = settings.JsignKeyPassEnvironmentVariable;

        // The three panels and lblNotCloud share the same area below the tool paths, so at most
        // one is shown; a provider matching none of these four leaves the area empty.
        pnlAzure.Visible = settings.SigningProvider == SigningProviders.Azure;
        pnlGoogle.Visible = settings.SigningProvider == SigningProviders.Google;
        pnlJsign.Visible = settings.SigningProvider == SigningProviders.Jsign;
        lblNotCloud.Visible = settings.SigningProvider == SigningProviders.Windows;

        // Each filter uses its pattern as its own description, in the "description|pattern" form
        // OpenFileDialog expects.
        btnJavaBrowse.Click += (_, _) => Browse(txtJavaPath, "java*|java*");
        btnJsignBrowse.Click += (_, _) => Browse(txtJsignPath, "jsign*.jar|jsign*.jar");
        btnGoogleCertBrowse.Click += (_, _) => Browse(txtGoogleCertFile, "*.*|*.*");
        btnJsignCertBrowse.Click += (_, _) => Browse(txtJsignCertFile, "*.*|*.*");
        btnSave.Click += (_, _) => Save();
    }

    private void ApplyLanguage()
    {
        Text = Localization.T("ProviderSettingsTitle", SigningProviders.DisplayName(settings.SigningProvider));
        lblJavaPath.Text = Localization.T("JavaPath");
        lblJsignPath.Text = Localization.T("JsignPath");
        btnJavaBrowse.Text = btnJsignBrowse.Text = btnGoogleCertBrowse.Text = btnJsignCertBrowse.Text = Localization.T("Browse");
        lblAzureEndpoint.Text = Localization.T("AzureEndpoint");
        lblAzureAccount.Text = Localization.T("AzureAccount");
        lblAzureProfile.Text = Localization.T("AzureProfile");
        lblAzureAuth.Text = lblGoogleAuth.Text = Localization.T("Authentication");
        lblAzureTokenVariable.Text = lblGoogleTokenVariable.Text = Localization.T("TokenEnvironmentVariable");
        cmbAzureAuth.Items.AddRange(new object[] { Localization.T("AuthAzureCli"), Localization.T("AuthEnvironment") });
        lblGoogleKeyRing.Text = Localization.T("GoogleKeyRing");
        lblGoogleAlias.Text = Localization.T("GoogleAlias");
        lblGoogleCertFile.Text = Localization.T("CertificateChain");
        cmbGoogleAuth.Items.AddRange(new object[] { Localization.T("AuthGcloudCli"), Localization.T("AuthGoogleAdc"), Localization.T("AuthEnvironment") });
        lblJsignStoreType.Text = Localization.T("JsignStoreType");
        lblJsignKeyStore.Text = Localization.T("JsignKeyStore");
        lblJsignAlias.Text = Localization.T("JsignAlias");
        lblJsignCertFile.Text = Localization.T("CertificateChainOptional");
        lblStorePassVariable.Text = Localization.T("StorePassEnvironmentVariable");
        lblKeyPassVariable.Text = Localization.T("KeyPassEnvironmentVariable");
        lblNotCloud.Text = Localization.T("ProviderNotCloud");
        lblSecurityNote.Text = Localization.T("ProviderSecurityNote");
        btnSave.Text = Localization.T("Save");
        btnClose.Text = Localization.T("Close");
    }

    private void Browse(TextBox target, string filter)
    {
        // Opening with the current text lets the dialog start at the file already set.
        using var dialog = new OpenFileDialog { Filter = filter, FileName = target.Text };
        // On Cancel the text box keeps its previous value.
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            target.Text = dialog.FileName;
        }
    }

    private void Save()
    {
        // Every text value is trimmed before it is stored, so a field holding only spaces is saved
        // as an empty string.
        settings.JavaPath = txtJavaPath.Text.Trim();
        settings.JsignPath = txtJsignPath.Text.Trim();
        settings.AzureEndpoint = txtAzureEndpoint.Text.Trim();
        settings.AzureAccountName = txtAzureAccount.Text.Trim();
        settings.AzureCertificateProfile = txtAzureProfile.Text.Trim();
        // SelectedIndex is -1 when nothing is selected; clamping to 0 keeps the array access in
        // range and saves the first mode.
        settings.AzureAuthMode = AzureAuthModes[Math.Max(0, cmbAzureAuth.SelectedIndex)];
        settings.AzureTokenEnvironmentVariable = txtAzureTokenVariable.Text.Trim();
        settings.GoogleKeyRing = txtGoogleKeyRing.Text.Trim();
        settings.GoogleAlias = txtGoogleAlias.Text.Trim();
        settings.GoogleCertFile = txtGoogleCertFile.Text.Trim();
        settings.GoogleAuthMode = GoogleAuthModes[Math.Max(0, cmbGoogleAuth.SelectedIndex)];
        settings.GoogleTokenEnvironmentVariable = txtGoogleTokenVariable.Text.Trim();
        // Reads Text instead of SelectedItem so a typed store type that is not in the list is
        // kept.
        settings.JsignStoreType = cmbJsignStoreType.Text.Trim();
        settings.JsignKeyStore = txtJsignKeyStore.Text.Trim();
        settings.JsignAlias = txtJsignAlias.Text.Trim();
        settings.JsignCertFile = txtJsignCertFile.Text.Trim();
        settings.JsignStorePassEnvironmentVariable = txtStorePassVariable.Text.Trim();
        settings.JsignKeyPassEnvironmentVariable = txtKeyPassVariable.Text.Trim();
        // OK tells the caller the settings changed; the Close button returns Cancel instead.
        DialogResult = DialogResult.OK;
        Close();
    }
}
