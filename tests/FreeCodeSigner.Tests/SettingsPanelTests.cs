/*
 * Drives the main window to check the certificate picker, the SignTool path status, the advanced
 * panel toggle, folder scanning and the extension preset. Each test seeds stored settings through
 * the Ui.Open callback and yields so the form's startup work runs on the message pump. It then
 * reads control texts, the log box and Ui.Messages. Stored values are read back with
 * SettingsService.Load only after form.Close(), so these tests expect settings to be written by
 * the time Close returns.
 */
using System.Windows.Forms;
using Xunit;

namespace FreeCodeSigner.Tests;

/// <summary>
/// J5 certificates, J6 SignTool, J7 settings panels, J8 scan, J9 file profile, and the extension
/// list's rules.
/// </summary>
public class SettingsPanelTests
{
    [Fact]
    public void TheImportedCertificateIsOfferedAndItsThumbprintSaved() => Ui.Run(async () =>
    {
        // An empty stored thumbprint leaves nothing to restore, so the selection asserted below
        // must come from the form choosing the test certificate by itself.
        var form = Ui.Open(s => s.LastCertificateThumbprint = string.Empty);
        // Yielding lets queued startup work on the UI thread finish before controls are read,
        // because Ui.Run keeps pumping messages while the test awaits.
        await Task.Yield();

        var combo = Ui.Get<ComboBox>(form, "cmbCertificate");
        var item = Assert.IsType<CertificateItem>(combo.SelectedItem);
        Assert.Equal(Ui.TestThumbprint, item.Certificate.Thumbprint);
        Assert.Equal("● Certificate ready", Ui.Get<Label>(form, "lblCertStatus").Text);
        Assert.Contains("Selected certificate: Free Code Signer Test", Ui.Log(form));
        form.Close();
        // The stored thumbprint matches the one chosen on screen, even though it started empty.
        Assert.Equal(Ui.TestThumbprint, SettingsService.Load().LastCertificateThumbprint);
    });

    [Fact]
    public void AnExistingSignToolPathIsKeptAndReadyAndAMissingOneIsNot() => Ui.Run(async () =>
    {
        var form = Ui.Open();
        await Task.Yield();
        Assert.Equal(Path.Combine(Ui.StubsBin, "signtool.exe"), Ui.Get<TextBox>(form, "txtSignTool").Text);
        Assert.Equal("SignTool ready", Ui.Get<Label>(form, "lblSignToolStatus").Text);
        form.Close();

        // A path that does not exist must change the status label and log the not-found text.
        form = Ui.Open(s => s.SignToolPath = "/nowhere/signtool.exe");
        await Task.Yield();
        Assert.Equal(Localization.T("SignToolNotReady"), Ui.Get<Label>(form, "lblSignToolStatus").Text);
        Assert.Contains(Localization.T("SignToolNotFound"), Ui.Log(form));
    });

    [Fact]
    public void TheAdvancedPanelStateSurvivesARestart() => Ui.Run(async () =>
    {
        var form = Ui.Open(s => s.AdvancedExpanded = false);
        await Task.Yield();
        Assert.False(Ui.Get<GroupBox>(form, "grpAdvanced").Visible);

        // PerformClick runs the handler synchronously, so the new button text can be checked at
        // once.
        Ui.Get<Button>(form, "btnAdvancedToggle").PerformClick();
        Assert.Equal("Advanced settings  ▲", Ui.Get<Button>(form, "btnAdvancedToggle").Text);
        form.Close();

        Assert.True(SettingsService.Load().AdvancedExpanded);
        // Built directly, not through Ui.Open, because Ui.Open would save fresh settings and
        // overwrite the AdvancedExpanded value the previous form stored.
        form = new MainForm();
        form.Show();
        Assert.True(Ui.Get<GroupBox>(form, "grpAdvanced").Visible);
        Assert.Equal("Advanced settings  ▲", Ui.Get<Button>(form, "btnAdvancedToggle").Text);
    });

    [Fact]
    public void ScanListsTheMatchingFilesAndSkipsALinkedFolder() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "app.exe"));
        // The upper-case .DLL is expected in the list, so extension matching ignores case, while
        // readme.txt has no listed extension and stays out.
        Ui.Pe(Path.Combine(root, "sub", "deep", "lib.DLL"));
        File.WriteAllText(Path.Combine(root, "sub", "readme.txt"), "not signed");
        var outside = Ui.NewFolder();
        Ui.Pe(Path.Combine(outside, "linked.exe"));
        // ln -s puts a symbolic link to another folder inside the root, and the scan must log it
        // as skipped and never list linked.exe.
        Assert.Equal(0, Ui.Exec("ln", $"-s \"{outside}\" \"{Path.Combine(root, "link")}\"").Code);
        var form = Ui.Open();

        await Ui.Scan(form, root);

        var rows = Ui.Rows(form);
        // Column 1 holds the path relative to the root, with the top-level file first and the
        // nested DLL second.
        Assert.Equal(new[] { "app.exe", Path.Combine("sub", "deep", "lib.DLL") }, rows.Select(r => r[1]));
        Assert.Equal(FileScanner.FormatSize(new FileInfo(Path.Combine(root, "app.exe")).Length), rows[0][2]);
        Assert.Contains(Localization.T("SkippedReparse", Path.Combine(root, "link")), Ui.Log(form));
        // Both listed files are copies of the same assembly, so the total size is twice one file's
        // length.
        Assert.Contains(Localization.T("FoundFiles", 2, FileScanner.FormatSize(2 * new FileInfo(Path.Combine(root, "app.exe")).Length)), Ui.Log(form));
        Assert.StartsWith("Files: 2", Ui.Get<Label>(form, "lblFiles").Text);
    });

    [Fact]
    public void ChoosingStandardFillsTheExtensionsAndEditingMakesItCustom() => Ui.Run(async () =>
    {
        var form = Ui.Open(s =>
        {
            s.ExtensionPreset = "Custom";
            s.Extensions = ".msix";
        });
        await Task.Yield();
        var preset = Ui.Get<ComboBox>(form, "cmbPreset");
        var extensions = Ui.Get<TextBox>(form, "txtExtensions");

        // Index 0 is the Standard preset, and choosing it replaces the custom .msix text with the
        // standard list and logs the change.
        preset.SelectedIndex = 0;
        Assert.Equal(".exe;.dll;.msi;.ocx", extensions.Text);
        Assert.Contains(Localization.T("PresetApplied", Localization.T("PresetStandard")), Ui.Log(form));

        // Editing the text by hand switches the preset back to Custom, and the preset name and the
        // typed text are saved on close.
        extensions.Text = ".exe";
        Assert.Equal(Localization.T("PresetCustom"), preset.Text);
        form.Close();
        Assert.Equal(("Custom", ".exe"), (SettingsService.Load().ExtensionPreset, SettingsService.Load().Extensions));
    });

    [Fact]
    public void TheExtensionListIsSplitTrimmedAndAnEmptyOneRefused() => Ui.Run(async () =>
    {
        // Entries are split on ';' and trimmed, and empty ones are dropped. Duplicates are removed
        // ignoring case, keeping the first spelling, so .EXE goes because .exe came first.
        Assert.Equal(new[] { ".exe", ".DLL" }, FileScanner.ParseExtensions(" .exe ; ;.DLL;.EXE"));

        // A list of only separators and spaces parses to nothing, so the scan is refused with one
        // message and no scan-start line is logged.
        var form = Ui.Open(s => s.Extensions = " ; ");
        await Ui.Scan(form, Ui.NewFolder());

        Assert.Equal(new[] { Localization.T("InvalidExtensions") }, Ui.Messages);
        Assert.DoesNotContain(Localization.T("ScanStart", string.Empty), Ui.Log(form));
    });
}
