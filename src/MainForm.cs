using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FreeCodeSigner;

/// <summary>
/// The main window: ROOT folder, signing method and certificate, scan, signing, verification,
/// report and the live CLI log.
/// </summary>
internal partial class MainForm : Form
{
    private const string WebsiteUrl = "https://www.vendor.example";
    private const string CodeSigningOid = "1.3.6.1.5.5.7.3.3";
    /// <summary>
    /// PresetIds and PresetKeys are parallel by index, and index 0 must remain the standard preset.
    /// </summary>
    private static readonly string[] PresetIds = { "Standard", "Custom" };
    private static readonly string[] PresetKeys = { "PresetStandard", "PresetCustom" };

    private readonly AppSettings settings;
    private readonly List<SignFileItem> files = new();
    private CancellationTokenSource? runCancellation;
    private SignReport? lastReport;
    /// <summary>
    /// The key and arguments are kept, not the text, so ApplyLanguage can show the status again in
    /// another language.
    /// </summary>
    private string statusKey = "Ready";
    private object[] statusArgs = Array.Empty<object>();
    // Set while controls are filled from code, so their change events do not act as user input.
    private bool loading;

    public MainForm()
    {
        // Settings and language must be in place before ApplyLanguage sets the texts and reads the
        // preset and provider.
        settings = SettingsService.Load();
        Localization.SetLanguage(settings.LanguageCode);

        InitializeComponent();
        loading = true;
        cmbLanguage.Items.AddRange(Localization.Languages.ToArray<object>());
        cmbLanguage.SelectedItem = Localization.Languages.FirstOrDefault(x => x.Code == Localization.CurrentLanguageCode);
        txtRoot.Text = settings.LastRootFolder;
        txtSignTool.Text = settings.SignToolPath;
        txtTimestamp.Text = settings.TimestampUrl;
        txtExtensions.Text = settings.Extensions;
        chkSkipSigned.Checked = settings.SkipAlreadySigned;
        grpAdvanced.Visible = settings.AdvancedExpanded;
        loading = false;
        ApplyLanguage();

        // Handlers are attached only after the controls are filled, so the loaded values are not
        // written back or logged.
        cmbLanguage.SelectedIndexChanged += (_, _) => ChangeLanguage();
        btnAbout.Click += (_, _) => ShowAbout();
        txtRoot.TextChanged += (_, _) => settings.LastRootFolder = txtRoot.Text.Trim();
        btnBrowseRoot.Click += (_, _) => BrowseRoot();
        btnScan.Click += async (_, _) => await RunOperation(ScanAsync);
        cmbProvider.SelectedIndexChanged += (_, _) => ChangeProvider();
        btnProviderSettings.Click += (_, _) => ShowProviderSettings();
        cmbCertificate.SelectedIndexChanged += (_, _) => SelectCertificate();
        btnRefreshCertificates.Click += (_, _) => LoadCertificates();
        cmbPreset.SelectedIndexChanged += (_, _) => ChangePreset();
        btnAdvancedToggle.Click += (_, _) => ToggleAdvanced();
        btnSign.Click += async (_, _) => await RunOperation(SignAsync);
        btnCancel.Click += (_, _) => runCancellation?.Cancel();
        txtSignTool.TextChanged += (_, _) =>
        {
            settings.SignToolPath = txtSignTool.Text.Trim();
            UpdateSignToolStatus();
        };
        btnSignToolAuto.Click += (_, _) => AutoFindSignTool(true);
        btnSignToolBrowse.Click += (_, _) => BrowseSignTool();
        txtTimestamp.TextChanged += (_, _) => settings.TimestampUrl = txtTimestamp.Text.Trim();
        txtExtensions.TextChanged += (_, _) => ChangeExtensions();
        chkSkipSigned.CheckedChanged += (_, _) => settings.SkipAlreadySigned = chkSkipSigned.Checked;
        btnClearConsole.Click += (_, _) => txtCli.Clear();
        btnCopyConsole.Click += (_, _) => CopyConsole();
        btnReports.Click += (_, _) => OpenReports();
        FormClosing += OnFormClosing;

        AppendLog(Localization.T("ProgramReady"));
        AppendLog(Localization.T("RootScanInfo"));
        LoadCertificates();
        if (string.IsNullOrWhiteSpace(settings.SignToolPath) || !File.Exists(settings.SignToolPath))
        {
            // At startup a failed search is only logged; a message box appears only when the user
            // asks for the search.
            AutoFindSignTool(false);
        }
    }

    /// <summary>
    /// Replaced by tests, so that no message box waits for a click.
    /// </summary>
    internal Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowMessage = MessageBox.Show;

    /// <summary>
    /// The scan or signing run in progress, or the last one; completed when none has run.
    /// </summary>
    internal Task CurrentOperation { get; private set; } = Task.CompletedTask;

    private bool IsWindowsProvider => settings.SigningProvider == SigningProviders.Windows;

    private CertificateItem? SelectedCertificateItem => cmbCertificate.SelectedItem as CertificateItem;

    /// <summary>
    /// Empty when the prompt string or nothing is selected, since only CertificateItem entries
    /// carry a certificate.
    /// </summary>
    private string SelectedThumbprint => SelectedCertificateItem?.Certificate.Thumbprint ?? string.Empty;

    /// <summary>
    /// Sets every text of the window in the current language, list items and grid rows included.
    /// </summary>
    private void ApplyLanguage()
    {
        loading = true;
        Text = Localization.T("AppTitle");
        lblTitle.Text = Localization.T("AppTitle");
        lblSubtitle.Text = Localization.T("AppSubtitle");
        lblLanguage.Text = Localization.T("Language");
        btnAbout.Text = Localization.T("About");
        grpBasic.Text = Localization.T("BasicSettings");
        lblRoot.Text = Localization.T("RootFolder");
        btnBrowseRoot.Text = Localization.T("Browse");
        btnScan.Text = Localization.T("Scan");
        lblRootInfo.Text = Localization.T("RootRecursive");
        lblProvider.Text = Localization.T("Provider");
        btnProviderSettings.Text = Localization.T("ProviderSettings");
        lblCertificate.Text = Localization.T("Certificate");
        btnRefreshCertificates.Text = Localization.T("Refresh");
        lblPreset.Text = Localization.T("FilePreset");
        btnSign.Text = Localization.T("SignButton");
        btnCancel.Text = Localization.T("Cancel");
        grpAdvanced.Text = Localization.T("AdvancedTitle");
        lblSignTool.Text = Localization.T("SignTool");
        btnSignToolAuto.Text = Localization.T("AutoFind");
        btnSignToolBrowse.Text = Localization.T("Browse");
        lblTimestamp.Text = Localization.T("TimestampServers");
        lblExtensions.Text = Localization.T("Extensions");
        lblSecurityNote.Text = Localization.T("SecurityNote");
        colFile.HeaderText = Localization.T("GridFile");
        colPath.HeaderText = Localization.T("GridPath");
        colSize.HeaderText = Localization.T("GridSize");
        colSignature.HeaderText = Localization.T("GridSignature");
        colStatus.HeaderText = Localization.T("GridStatus");
        grpCli.Text = Localization.T("CliOutput");
        btnClearConsole.Text = Localization.T("ClearConsole");
        btnCopyConsole.Text = Localization.T("CopyConsole");
        btnReports.Text = Localization.T("Reports");
        toolTip.SetToolTip(txtTimestamp, Localization.T("TimestampHint"));
        toolTip.SetToolTip(btnReports, Localization.T("BrowseReports"));
        toolTip.SetToolTip(btnProviderSettings, Localization.T("ProviderConfigure"));

        // An unknown provider id falls back to the first entry. NameKeys must stay in the same
        // order as Ids, since the index maps back through Ids.
        FillTranslatedItems(cmbProvider, SigningProviders.NameKeys, Math.Max(0, Array.IndexOf(SigningProviders.Ids, settings.SigningProvider)));
        // Any preset other than Standard is shown as Custom.
        FillTranslatedItems(cmbPreset, PresetKeys, settings.ExtensionPreset == PresetIds[0] ? 0 : 1);
        // The arguments are evaluated before FillCertificateItems clears the list, so the current
        // selection survives. Refilling re-translates the prompt item.
        FillCertificateItems(cmbCertificate.Items.OfType<CertificateItem>().ToList(), SelectedThumbprint);
        loading = false;

        btnAdvancedToggle.Text = Localization.T(settings.AdvancedExpanded ? "AdvancedSettingsHide" : "AdvancedSettingsShow");
        UpdateProviderControls();
        UpdateSignToolStatus();
        FillGrid();
        lblLastResult.Text = lastReport == null ? string.Empty : Localization.T("LastResult",
            lastReport.SuccessCount, lastReport.Files.Count, lastReport.FailedCount, lastReport.FinishedAt.ToString("g", Localization.CurrentCulture));
        SetStatus(statusKey, statusArgs);
    }

    private static void FillTranslatedItems(ComboBox combo, string[] keys, int selectedIndex)
    {
        combo.Items.Clear();
        combo.Items.AddRange(keys.Select(x => (object)Localization.T(x)).ToArray());
        combo.SelectedIndex = selectedIndex;
    }

    private void ChangeLanguage()
    {
        if (loading || cmbLanguage.SelectedItem is not LanguageOption option)
        {
            return;
        }

        Localization.SetLanguage(option.Code);
        // This stores the code Localization reports after switching, not the option's raw code.
        settings.LanguageCode = Localization.CurrentLanguageCode;
        ApplyLanguage();
        AppendLog(Localization.T("LanguageChanged", option.DisplayName));
    }

    private void ShowAbout()
    {
        var version = Assembly.GetExecutingAssembly().GetName().Version;
        using var about = new AboutForm($"{version.Major}.{version.Minor}.{version.Build}", WebsiteUrl);
        about.ShowDialog(this);
    }

    private void SetStatus(string key, params object[] args)
    {
        statusKey = key;
        statusArgs = args;
        lblStatus.Text = Localization.T(key, args);
    }

    /// <summary>
    /// Appends a line to the CLI box; safe to call from the process runner's threads.
    /// </summary>
    private void AppendLog(string line)
    {
        if (InvokeRequired)
        {
            // A killed process may still deliver lines after the window has closed.
            if (!IsDisposed)
            {
                BeginInvoke(new Action<string>(AppendLog), line);
            }

            return;
        }

        txtCli.AppendText(line + Environment.NewLine);
    }

    private void CopyConsole()
    {
        // Clipboard.SetText throws on an empty string, so an empty console is left alone.
        if (txtCli.TextLength == 0)
        {
            return;
        }

        Clipboard.SetText(txtCli.Text);
        SetStatus("ConsoleCopied");
    }

    private void ToggleAdvanced()
    {
        grpAdvanced.Visible = !grpAdvanced.Visible;
        settings.AdvancedExpanded = grpAdvanced.Visible;
        btnAdvancedToggle.Text = Localization.T(grpAdvanced.Visible ? "AdvancedSettingsHide" : "AdvancedSettingsShow");
    }

    private void LoadCertificates()
    {
        var items = new List<CertificateItem>();
        try
        {
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // X509Certificate2 reports NotBefore and NotAfter in local time, so they are compared
            // with local now.
            var now = DateTime.Now;
            foreach (var certificate in store.Certificates)
            {
                // Only certificates that have a private key, are valid right now and carry the
                // code signing usage are offered.
                if (certificate.HasPrivateKey && certificate.NotBefore <= now && certificate.NotAfter >= now && IsCodeSigning(certificate))
                {
                    items.Add(new CertificateItem { Certificate = certificate });
                }
            }
        }
        catch (Exception ex)
        {
            AppendLog(Localization.T("CertificateReadError", ex.Message));
        }

        if (items.Count == 0)
        {
            AppendLog(Localization.T("NoCodeSigningCert"));
        }

        // loading keeps SelectCertificate from firing during the refill. It is then called once,
        // which logs the selection and stores its thumbprint.
        loading = true;
        // Certificates with the latest expiry come first.
        FillCertificateItems(items.OrderByDescending(x => x.Certificate.NotAfter).ToList(), settings.LastCertificateThumbprint);
        loading = false;
        SelectCertificate();
    }

    /// <summary>
    /// A certificate without an enhanced key usage extension is not listed.
    /// </summary>
    private static bool IsCodeSigning(X509Certificate2 certificate) =>
        certificate.Extensions.OfType<X509EnhancedKeyUsageExtension>()
            .Any(x => x.EnhancedKeyUsages.Cast<System.Security.Cryptography.Oid>().Any(oid => oid.Value == CodeSigningOid));

    /// <summary>
    /// Lists the certificates; with more than one and none preselected, a prompt item comes first.
    /// A single certificate is selected on its own.
    /// </summary>
    private void FillCertificateItems(IReadOnlyList<CertificateItem> items, string thumbprint)
    {
        cmbCertificate.Items.Clear();
        // Thumbprints match case-insensitively. When none matches, a single certificate is taken
        // by itself. Example: three certificates and no saved match give four items, with the
        // prompt selected and no CertificateItem.
        var selected = items.FirstOrDefault(x => string.Equals(x.Certificate.Thumbprint, thumbprint, StringComparison.OrdinalIgnoreCase))
                       ?? (items.Count == 1 ? items[0] : null);
        if (selected == null && items.Count > 1)
        {
            cmbCertificate.Items.Add(Localization.T("SelectCertificatePrompt"));
        }

        cmbCertificate.Items.AddRange(items.ToArray<object>());
        // With no certificates the combo stays empty and nothing is selected.
        cmbCertificate.SelectedItem = selected ?? (cmbCertificate.Items.Count > 0 ? cmbCertificate.Items[0] : null);
    }

    private void SelectCertificate()
    {
        if (loading)
        {
            return;
        }

        var item = SelectedCertificateItem;
        if (item != null)
        {
            settings.LastCertificateThumbprint = item.Certificate.Thumbprint;
            AppendLog(Localization.T("SelectedCertificate", item.DisplayName));
            AppendLog(Localization.T("CertificateValidUntil", item.Certificate.NotAfter.ToString("d", Localization.CurrentCulture)));
        }

        UpdateProviderControls();
    }

    private void ChangeProvider()
    {
        if (loading)
        {
            return;
        }

        // With no selection (index -1) the first provider is used.
        settings.SigningProvider = SigningProviders.Ids[Math.Max(0, cmbProvider.SelectedIndex)];
        UpdateProviderControls();
    }

    /// <summary>
    /// Switches the certificate row, its hints and the skip text between the Windows provider and
    /// the Jsign methods, and shows the provider and certificate status.
    /// </summary>
    private void UpdateProviderControls()
    {
        var windows = IsWindowsProvider;
        cmbCertificate.Enabled = btnRefreshCertificates.Enabled = windows;
        chkSkipSigned.Text = Localization.T(windows ? "SkipAlreadySigned" : "SkipAlreadySignedAny");
        var item = SelectedCertificateItem;
        if (!windows)
        {
            lblCertStatus.Text = Localization.T("CertificateNotUsed");
            lblCertHint.Text = Localization.T("CertificateNotUsedHint");
            // Validate returns null when the provider is ready; otherwise its message becomes the
            // tooltip.
            var problem = SigningProviders.Validate(settings);
            lblProviderStatus.Text = Localization.T(problem == null ? "ProviderReady" : "ProviderNotReady");
            lblProviderStatus.ForeColor = problem == null ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Firebrick;
            toolTip.SetToolTip(lblProviderStatus, problem ?? string.Empty);
        }
        else
        {
            // More than one item with none selected means the prompt is showing.
            lblCertStatus.Text = Localization.T(item != null ? "CertReady" : cmbCertificate.Items.Count > 1 ? "MultipleCertificates" : "CertUnavailable");
            lblCertHint.Text = Localization.T("CertHint");
            lblProviderStatus.Text = string.Empty;
        }

        lblCertStatus.ForeColor = !windows ? System.Drawing.Color.DimGray : item != null ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Firebrick;
        toolTip.SetToolTip(cmbCertificate, item == null ? string.Empty : Localization.T("CertificateTooltip",
            item.Certificate.Subject, item.Certificate.Issuer, item.Certificate.Thumbprint, item.Certificate.NotAfter.ToString("d", Localization.CurrentCulture)));
    }

    private void ShowProviderSettings()
    {
        using var dialog = new ProviderSettingsForm(settings);
        // Settings are saved right away when the dialog is confirmed.
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            SettingsService.Save(settings);
            UpdateProviderControls();
        }
    }

    private void AutoFindSignTool(bool manual)
    {
        // Setting the text fires the TextChanged handler, which stores the path and updates the
        // status label.
        var path = SignToolFinder.Find();
        if (path != null)
        {
            txtSignTool.Text = path;
            AppendLog(Localization.T("SignToolFound", path));
        }
        else if (manual)
        {
            ShowMessage(Localization.T("SignToolMissing"), Localization.T("AppTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
            AppendLog(Localization.T("SignToolNotFound"));
        }
    }

    private void BrowseSignTool()
    {
        // The filter only lets a file named signtool.exe be picked.
        using var dialog = new OpenFileDialog { Title = Localization.T("SignToolDialog"), Filter = "signtool.exe|signtool.exe" };
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            txtSignTool.Text = dialog.FileName;
            AppendLog(Localization.T("SignToolFoundManual", dialog.FileName));
        }
    }

    private void UpdateSignToolStatus()
    {
        // An empty path counts as not ready.
        var ready = File.Exists(txtSignTool.Text.Trim());
        lblSignToolStatus.Text = Localization.T(ready ? "SignToolReady" : "SignToolNotReady");
        lblSignToolStatus.ForeColor = ready ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Firebrick;
    }

    private void ChangePreset()
    {
        if (loading)
        {
            return;
        }

        settings.ExtensionPreset = PresetIds[Math.Max(0, cmbPreset.SelectedIndex)];
        if (settings.ExtensionPreset == PresetIds[0])
        {
            // loading stops ChangeExtensions from seeing this assignment and switching the preset
            // straight back to Custom. That is also why settings.Extensions is set by hand on the
            // next line.
            loading = true;
            txtExtensions.Text = FileScanner.StandardExtensions;
            settings.Extensions = FileScanner.StandardExtensions;
            loading = false;
        }

        AppendLog(Localization.T("PresetApplied", cmbPreset.Text));
    }

    private void ChangeExtensions()
    {
        if (loading)
        {
            return;
        }

        settings.Extensions = txtExtensions.Text.Trim();
        // The comparison is on the exact trimmed text, so a reordered or differently spaced
        // standard list counts as custom. Changing the index runs ChangePreset, which stores
        // Custom and logs the change.
        if (cmbPreset.SelectedIndex == 0 && settings.Extensions != FileScanner.StandardExtensions)
        {
            cmbPreset.SelectedIndex = 1;
        }
    }

    private void BrowseRoot()
    {
        using var dialog = new FolderBrowserDialog { Description = Localization.T("RootDialog"), SelectedPath = txtRoot.Text };
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            txtRoot.Text = dialog.SelectedPath;
        }
    }

    private void OpenReports()
    {
        try
        {
            // The folder is created first, so the shell always opens an existing folder.
            Directory.CreateDirectory(ReportWriter.ReportsFolder);
            Process.Start(new ProcessStartInfo { FileName = ReportWriter.ReportsFolder, UseShellExecute = true });
        }
        catch (Exception ex)
        {
            AppendLog(Localization.T("ProcessStartFailed", ex.Message));
        }
    }

    /// <summary>
    /// Runs a scan or a signing run with one cancellation source and the window locked against a
    /// second run. A run that throws is reported, not rethrown.
    /// </summary>
    private Task RunOperation(Func<CancellationToken, Task> operation)
    {
        // A request made during a run does not start a second one; the caller gets the running
        // task.
        if (runCancellation != null)
        {
            return CurrentOperation;
        }

        // Run executes synchronously up to its first await, so runCancellation is already set when
        // this returns, and a second click right away takes the branch above.
        return CurrentOperation = Run();

        async Task Run()
        {
            runCancellation = new CancellationTokenSource();
            SetBusy(true);
            try
            {
                await operation(runCancellation.Token);
            }
            catch (Exception ex)
            {
                AppendLog(Localization.T("UnexpectedError", ex.Message));
                ShowMessage(Localization.T("UnexpectedError", ex.Message), Localization.T("ErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // runCancellation being null is the "idle" marker checked by RunOperation and
                // OnFormClosing, so it is cleared even when the run throws.
                runCancellation.Dispose();
                runCancellation = null;
                SetBusy(false);
            }
        }
    }

    private void SetBusy(bool busy)
    {
        // The provider is locked during a run, because SignAsync reads it at several points.
        btnScan.Enabled = btnSign.Enabled = cmbProvider.Enabled = btnProviderSettings.Enabled = !busy;
        btnCancel.Enabled = busy;
    }

    private async Task ScanAsync(CancellationToken cancellationToken)
    {
        var root = txtRoot.Text.Trim();
        if (!Directory.Exists(root))
        {
            ShowMessage(Localization.T("SelectRoot"), Localization.T("AppTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        var extensions = FileScanner.ParseExtensions(txtExtensions.Text);
        if (extensions.Count == 0)
        {
            ShowMessage(Localization.T("InvalidExtensions"), Localization.T("AppTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        SetStatus("Scanning");
        AppendLog(Localization.T("ScanStart", root));
        AppendLog(Localization.T("ExtensionsList", string.Join(";", extensions)));
        // Cleared before the scan, so a failed scan leaves an empty list rather than stale files.
        files.Clear();
        try
        {
            // The scan runs on a pool thread; AppendLog marshals its lines back to the window.
            files.AddRange(await Task.Run(() => FileScanner.Scan(root, extensions, AppendLog)));
        }
        catch (Exception ex)
        {
            AppendLog(Localization.T("ScanError", ex.Message));
            SetStatus("Ready");
            return;
        }
        finally
        {
            // The grid is rebuilt on success and on failure.
            FillGrid();
        }

        AppendLog(Localization.T("FoundFiles", files.Count, FileScanner.FormatSize(files.Sum(x => x.SizeBytes))));
        AppendLog(Localization.T("ScanCompleted"));
        await InspectSignaturesAsync(files, cancellationToken);
        SetStatus("Ready");
    }

    /// <summary>
    /// Reads the existing signature of each file and shows it in the grid.
    /// </summary>
    private async Task InspectSignaturesAsync(IReadOnlyList<SignFileItem> items, CancellationToken cancellationToken)
    {
        if (items.Count == 0)
        {
            return;
        }

        SetStatus("SignatureCheck");
        AppendLog(Localization.T("InspectSignaturesLog", items.Count));
        try
        {
            var result = await SignatureInspector.InspectAsync(items, SelectedThumbprint, AppendLog, cancellationToken);
            // A cancelled inspection is reported as done, without the exit code message.
            AppendLog(result.ExitCode == 0 || result.Cancelled
                ? Localization.T("SignatureCheckDone")
                : Localization.T("SignatureInspectorExitCode", result.ExitCode, result.Output.Trim()));
        }
        catch (Win32Exception)
        {
            AppendLog(Localization.T("SignatureInspectorStartFailed"));
        }
        catch (Exception ex)
        {
            AppendLog(Localization.T("InspectSignaturesError", ex.Message));
        }

        // The whole grid is rebuilt, even when only one batch was inspected.
        FillGrid();
    }

    private void FillGrid()
    {
        dgvFiles.Rows.Clear();
        foreach (var file in files)
        {
            dgvFiles.Rows[dgvFiles.Rows.Add(Path.GetFileName(file.FullPath), file.RelativePath, FileScanner.FormatSize(file.SizeBytes), file.SignatureText, file.StateText)].Tag = file;
        }

        lblFiles.Text = files.Count == 0
            ? Localization.T("FilesCount", 0)
            : Localization.T("FilesTotal", files.Count, FileScanner.FormatSize(files.Sum(x => x.SizeBytes)));
    }

    private void RefreshStates()
    {
        // Both bounds are checked, because the file list and the rows can differ in length until
        // FillGrid runs.
        for (int i = 0; i < files.Count && i < dgvFiles.Rows.Count; i++)
        {
            // A row holds its own file, since the user may have sorted the list.
            var file = (SignFileItem)dgvFiles.Rows[i].Tag;
            dgvFiles.Rows[i].Cells[colSignature.Index].Value = file.SignatureText;
            dgvFiles.Rows[i].Cells[colStatus.Index].Value = file.StateText;
        }
    }

    /// <summary>
    /// Either signature kind counts, as long as its thumbprint equals the selected one.
    /// </summary>
    private bool IsSignedBySelected(SignFileItem file) =>
        file.SignatureKind is SignatureKind.CurrentCertificate or SignatureKind.OtherSigner
        && string.Equals(file.SignatureThumbprint, SelectedThumbprint, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Only absolute http or https URLs pass; for example, a host name without a scheme is
    /// rejected.
    /// </summary>
    private static bool IsValidTimestamp(string url) =>
        Uri.TryCreate(url, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);

    /// <summary>
    /// SIGN: checks, skips what is already signed, asks, signs in batches, verifies and writes the
    /// report, for the Windows provider through SignTool and for the others through Java + Jsign.
    /// </summary>
    private async Task SignAsync(CancellationToken cancellationToken)
    {
        // Values are read once, so edits made during the run do not affect it.
        var windows = IsWindowsProvider;
        var certificate = SelectedCertificateItem?.Certificate;
        var signTool = txtSignTool.Text.Trim();
        var timestamp = txtTimestamp.Text.Trim();
        // The checks run in this order, and only the first problem found is shown. The provider
        // settings are validated only for the Jsign methods.
        string? problem = !Directory.Exists(txtRoot.Text.Trim()) ? Localization.T("SelectRoot")
            : windows && certificate == null ? Localization.T("SelectCertificate")
            : windows && !File.Exists(signTool) ? Localization.T("InvalidSignTool")
            : !windows && SigningProviders.Validate(settings) is { } invalid ? Localization.T("ProviderInvalid", invalid)
            : !IsValidTimestamp(timestamp) ? Localization.T("InvalidTimestamp")
            : null;
        if (problem != null)
        {
            ShowMessage(problem, Localization.T("AppTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // The list is always scanned again, so signing works on what is on disk now and on fresh
        // signature states.
        await ScanAsync(cancellationToken);
        if (files.Count == 0 || cancellationToken.IsCancellationRequested)
        {
            return;
        }

        string storePass = string.Empty;
        if (!windows)
        {
            try
            {
                // Only the Jsign methods need the store password. InvalidOperationException is
                // shown as a user-facing error; any other exception reaches RunOperation.
                storePass = await SigningProviders.GetStorePassAsync(settings, cancellationToken);
            }
            catch (InvalidOperationException ex)
            {
                AppendLog(ex.Message);
                ShowMessage(ex.Message, Localization.T("ErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        foreach (var file in files)
        {
            file.Error = string.Empty;
            // With the Windows provider, only files signed by the selected certificate's
            // thumbprint are skipped. With the Jsign methods, any existing signature counts,
            // because no local certificate is involved.
            file.State = chkSkipSigned.Checked && (windows ? IsSignedBySelected(file) : file.SignatureKind is SignatureKind.CurrentCertificate or SignatureKind.OtherSigner)
                ? SignFileState.AlreadySigned
                : SignFileState.Pending;
        }

        var toSign = files.Where(x => x.State == SignFileState.Pending).ToList();
        RefreshStates();
        AppendLog(Localization.T("SigningCandidates", toSign.Count, files.Count - toSign.Count));
        if (toSign.Count == 0)
        {
            ShowMessage(Localization.T(windows ? "NothingToSign" : "NothingToSignAny"), Localization.T("AppTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        var providerName = SigningProviders.DisplayName(settings.SigningProvider);
        // For Windows the certificate is non-null here, as checked in the validation above.
        var signerIdentity = windows ? certificate!.Subject : SigningProviders.SignerIdentity(settings);
        var confirm = windows
            ? Localization.T("ConfirmSigning", toSign.Count, SelectedCertificateItem!.DisplayName)
            : Localization.T("ConfirmSigningProvider", toSign.Count, providerName, signerIdentity);
        // Declining leaves the files Pending and writes no report.
        if (ShowMessage(confirm, Localization.T("ConfirmTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return;
        }

        // The Jsign methods run through Java, with the Jsign path inside the arguments.
        var tool = windows ? signTool : settings.JavaPath;
        var report = new SignReport
        {
            StartedAt = DateTime.Now,
            RootFolder = txtRoot.Text.Trim(),
            SigningProvider = providerName,
            SignerIdentity = signerIdentity,
            SigningToolPath = windows ? signTool : settings.JsignPath,
            CertificateSubject = windows ? certificate!.Subject : string.Empty,
            CertificateThumbprint = windows ? certificate!.Thumbprint : string.Empty,
            CertificateNotAfter = windows ? certificate!.NotAfter : default,
            SignToolPath = signTool,
            TimestampUrl = timestamp,
            LanguageCode = Localization.CurrentLanguageCode,
            Files = files.ToList()
        };

        AppendLog(Localization.T("Start", toSign.Count));
        AppendLog(Localization.T("RootLog", report.RootFolder));
        if (windows)
        {
            AppendLog(Localization.T("CertLog", certificate!.Subject));
            AppendLog(Localization.T("ThumbprintLog", certificate.Thumbprint));
            AppendLog(Localization.T("TimestampLog", timestamp));
            AppendLog(Localization.T("SignToolLog", signTool));
        }
        else
        {
            AppendLog(Localization.T("ProviderLog", providerName));
            AppendLog(Localization.T("SignerIdentity", signerIdentity));
            AppendLog(Localization.T("JavaLog", settings.JavaPath));
            AppendLog(Localization.T("JsignLog", settings.JsignPath));
            AppendLog(Localization.T("TimestampLog", timestamp));
        }

        try
        {
            // /sha1 picks the certificate from the store by thumbprint. File and timestamp digests
            // are both SHA256, and /tr sends an RFC 3161 timestamp request.
            var arguments = windows
                ? $"sign /fd SHA256 /tr {ProcessRunner.Quote(timestamp)} /td SHA256 /sha1 {certificate!.Thumbprint}"
                : SigningProviders.JsignArguments(settings, storePass, SigningProviders.KeyPass(settings), timestamp);
            await SignBatchesAsync(tool, arguments, toSign, windows, cancellationToken);
            // Verification always uses SignTool, even for the Jsign methods. VerifyAsync returns
            // without verifying when the SignTool path does not exist, and those files stay
            // Signed.
            await VerifyAsync(toSign.Where(x => x.State == SignFileState.Signed).ToList(), signTool, cancellationToken);
        }
        finally
        {
            // This runs on normal completion, cancellation and exceptions alike, so a report is
            // always written once signing has started. An exception still propagates to
            // RunOperation after the report.
            if (cancellationToken.IsCancellationRequested)
            {
                foreach (var file in toSign.Where(x => x.State is SignFileState.Pending or SignFileState.Signing))
                {
                    file.State = SignFileState.Cancelled;
                }
            }

            RefreshStates();
            report.FinishedAt = DateTime.Now;
            FinishReport(report, cancellationToken.IsCancellationRequested);
        }
    }

    /// <summary>
    /// Signs the files in batches that fit the command-line limit; a batch's files end Signed or
    /// SignFailed. After a non-zero SignTool exit the batch is inspected again, since some files
    /// may be signed all the same.
    /// </summary>
    private async Task SignBatchesAsync(string tool, string arguments, List<SignFileItem> toSign, bool windows, CancellationToken cancellationToken)
    {
        // The tool and fixed arguments are passed so that each batch's full command line stays
        // within the limit.
        var batches = ProcessRunner.SplitBatches(tool, arguments, toSign);
        if (windows)
        {
            AppendLog(batches.Count == 1 ? Localization.T("OneProcess", toSign.Count) : Localization.T("MultiBatch", toSign.Count, batches.Count));
        }

        // Cancellation is checked before each batch; a batch already running is stopped through
        // the token.
        for (int i = 0; i < batches.Count && !cancellationToken.IsCancellationRequested; i++)
        {
            var batch = batches[i];
            SetStatus(windows ? "Signing" : "CloudSigning");
            AppendLog(Localization.T("SigningBatch", i + 1, batches.Count));
            batch.ForEach(x => x.State = SignFileState.Signing);
            RefreshStates();
            RunResult result;
            try
            {
                result = await ProcessRunner.RunAsync(tool, arguments + " " + ProcessRunner.JoinPaths(batch), AppendLog, cancellationToken);
            }
            catch (Win32Exception ex)
            {
                var error = Localization.T(windows ? "SignToolProcessStartFailed" : "JsignProcessStartFailed");
                AppendLog(error);
                AppendLog(Localization.T("ProcessStartFailed", ex.Message));
                MarkFailed(batch, SignFileState.SignFailed, error);
                // A process that cannot start fails only this batch; the loop goes on with the
                // next.
                continue;
            }

            // A cancelled batch stays in Signing. The finally block in SignAsync turns those files
            // into Cancelled.
            if (result.Cancelled)
            {
                break;
            }

            if (result.ExitCode == 0)
            {
                batch.ForEach(x => x.State = SignFileState.Signed);
                AppendLog(Localization.T("BatchSigned", i + 1, batches.Count));
            }
            else if (!windows)
            {
                AppendLog(Localization.T("CloudSignFailed", result.ExitCode));
                MarkFailed(batch, SignFileState.SignFailed, Localization.T("CloudSignFailed", result.ExitCode));
            }
            else
            {
                AppendLog(Localization.T("SignToolExitError", result.ExitCode));
                AppendLog(Localization.T("SignToolNonZeroRecheck", result.ExitCode));
                // This rereads only this batch. It also sets the SignatureCheck status and
                // rebuilds the whole grid; the next batch sets its status again.
                await InspectSignaturesAsync(batch, cancellationToken);
                // A file counts as recovered only if its signature now carries the selected
                // thumbprint. A signature from any other signer leaves it failed.
                var signed = batch.Where(IsSignedBySelected).ToList();
                if (signed.Count > 0)
                {
                    AppendLog(Localization.T("SignToolNonZeroRecovered", result.ExitCode, signed.Count, batch.Count));
                }

                signed.ForEach(x => x.State = SignFileState.Signed);
                MarkFailed(batch.Except(signed), SignFileState.SignFailed, Localization.T("SignToolExitError", result.ExitCode));
            }

            RefreshStates();
        }
    }

    /// <summary>
    /// Verifies the signed files with "signtool verify /pa", batch by batch, and file by file where a
    /// batch fails.
    /// </summary>
    private async Task VerifyAsync(List<SignFileItem> signed, string signTool, CancellationToken cancellationToken)
    {
        // Nothing is verified after cancellation.
        if (signed.Count == 0 || cancellationToken.IsCancellationRequested)
        {
            return;
        }

        // Without SignTool the signed files are left as Signed, not failed.
        if (!File.Exists(signTool))
        {
            AppendLog(Localization.T("VerificationToolMissing"));
            return;
        }

        SetStatus("Verifying");
        AppendLog(Localization.T("VerifyStart"));
        // "/pa" selects the default Authenticode verification policy.
        foreach (var batch in ProcessRunner.SplitBatches(signTool, "verify /pa", signed))
        {
            var result = await ProcessRunner.RunAsync(signTool, "verify /pa " + ProcessRunner.JoinPaths(batch), AppendLog, cancellationToken);
            if (result.Cancelled)
            {
                return;
            }

            if (result.ExitCode == 0)
            {
                batch.ForEach(x => x.State = SignFileState.Verified);
                RefreshStates();
                continue;
            }

            // A failed batch does not say which files failed, so each file is verified alone.
            AppendLog(Localization.T("VerifyBatchFallback"));
            foreach (var file in batch)
            {
                result = await ProcessRunner.RunAsync(signTool, "verify /pa " + ProcessRunner.Quote(file.FullPath), AppendLog, cancellationToken);
                if (result.Cancelled)
                {
                    return;
                }

                if (result.ExitCode == 0)
                {
                    file.State = SignFileState.Verified;
                }
                else
                {
                    MarkFailed(new[] { file }, SignFileState.VerifyFailed, Localization.T("VerifyFailed"));
                }

                RefreshStates();
            }
        }
    }

    private static void MarkFailed(IEnumerable<SignFileItem> items, SignFileState state, string error)
    {
        foreach (var item in items)
        {
            item.State = state;
            item.Error = error;
        }
    }

    /// <summary>
    /// Writes the TXT and CSV report and shows the run's summary.
    /// </summary>
    private void FinishReport(SignReport report, bool cancelled)
    {
        // The report is written before any summary. A write failure throws out to RunOperation.
        var (txtPath, csvPath) = ReportWriter.Write(report);
        // Kept so that ApplyLanguage can rewrite the last-result line after a language change.
        lastReport = report;
        AppendLog(Localization.T("ReportTxt", txtPath));
        AppendLog(Localization.T("ReportCsv", csvPath));
        AppendLog(Localization.T("CompletedLog", report.SuccessCount, report.FailedCount));
        lblLastResult.Text = Localization.T("LastResult", report.SuccessCount, report.Files.Count, report.FailedCount,
            report.FinishedAt.ToString("g", Localization.CurrentCulture));
        if (cancelled)
        {
            AppendLog(Localization.T("OperationCancelled"));
            SetStatus("CancelledStatus");
        }
        else
        {
            SetStatus("CompletedStatus", report.SuccessCount, report.FailedCount);
        }

        // A run cancelled by closing the window ends without a summary: its box would keep the program alive.
        if (IsDisposed)
        {
            return;
        }

        // Failed files give a warning icon, even when the run was cancelled.
        var failed = report.FailedCount > 0;
        ShowMessage(
            Localization.T(cancelled ? "OperationCancelled" : failed ? "ReportErrors" : "ReportSuccess") + Environment.NewLine + Environment.NewLine +
            Localization.T("ReportSummary", report.Files.Count, report.VerifiedCount, report.AlreadySignedCount, report.FailedCount,
                ReportWriter.FormatDuration(report.Duration), txtPath),
            Localization.T("ReportTitle"),
            MessageBoxButtons.OK,
            failed ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
    }

    private void OnFormClosing(object? sender, FormClosingEventArgs e)
    {
        // A non-null source means a run is still in progress.
        if (runCancellation != null)
        {
            if (ShowMessage(Localization.T("SigningBusyClose"), Localization.T("SigningBusyTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            // The run may have ended while the question was open.
            runCancellation?.Cancel();
        }

        // Settings are saved here on every close that goes ahead. Edits are otherwise kept only in
        // memory, except after the provider dialog.
        SettingsService.Save(settings);
    }
}
