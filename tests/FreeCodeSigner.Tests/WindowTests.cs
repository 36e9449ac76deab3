/*
 * Checks the main window's start state, switching the interface language and the About dialog, all
 * through Ui.Run and Ui.Open on the UI thread. The crash log test and the text lookup rules call
 * CrashLogger, Localization and LanguagePackFactory directly, without a window. Language tests
 * check that a change re-texts controls at once and is saved when the window closes.
 */
using System.Windows.Forms;
using Xunit;

namespace FreeCodeSigner.Tests;

/// <summary>
/// J1 start, J2 interface language, J3 About, J4 crash log, and the language rules they rest on.
/// </summary>
public class WindowTests
{
    [Fact]
    public void StartOpensTheWindowWithTheStoredSettings() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        var form = Ui.Open(s => s.LastRootFolder = root);
        await Task.Yield();

        // Startup restores the stored root folder and writes its ready lines to the log.
        Assert.Equal("Free Code Signer", form.Text);
        Assert.Equal(root, Ui.Get<TextBox>(form, "txtRoot").Text);
        Assert.Equal("Ready.", Ui.Status(form));
        Assert.Contains("Program ready.", Ui.Log(form));
        Assert.Contains("Select a ROOT folder.", Ui.Log(form));
    });

    [Fact]
    public void ChoosingALanguageRetextsTheWindowAndIsSaved() => Ui.Run(async () =>
    {
        // Starting in Slovenian shows that pack's button text before the switch.
        var form = Ui.Open(s => s.LanguageCode = "sl-SI");
        await Task.Yield();
        Assert.Equal("Skeniraj", Ui.Get<Button>(form, "btnScan").Text);

        var combo = Ui.Get<ComboBox>(form, "cmbLanguage");
        // Setting SelectedItem runs the change handler synchronously, so buttons, grid headers and
        // combo items must already be re-texted when read below.
        combo.SelectedItem = Localization.Languages.Single(x => x.Code == "de-DE");

        Assert.Equal(Localization.TFor("de-DE", "Scan"), Ui.Get<Button>(form, "btnScan").Text);
        Assert.Equal(Localization.TFor("de-DE", "GridStatus"), Ui.Get<DataGridView>(form, "dgvFiles").Columns["colStatus"].HeaderText);
        Assert.Equal(Localization.TFor("de-DE", "ProviderWindows"), Ui.Get<ComboBox>(form, "cmbProvider").Text);
        Assert.Contains(Localization.TFor("de-DE", "LanguageChanged", "Deutsch"), Ui.Log(form));
        form.Close();
        Assert.Equal("de-DE", SettingsService.Load().LanguageCode);
    });

    [Fact]
    public void AboutOpensTheDialogWithTheVersion() => Ui.Run(async () =>
    {
        var form = Ui.Open();
        string? version = null;
        // The About dialog is modal, so PerformClick blocks. This idle handler runs inside the
        // dialog's loop, reads the version and closes the dialog, which lets PerformClick return.
        void CloseAbout(object? sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<AboutForm>().FirstOrDefault() is { } about)
            {
                version = Ui.Get<Label>(about, "lblVersion").Text;
                about.Close();
            }
        }

        Application.Idle += CloseAbout;
        Ui.Get<Button>(form, "btnAbout").PerformClick();
        Application.Idle -= CloseAbout;
        await Task.Yield();

        Assert.Equal("Version 1.7.1", version);
    });

    [Fact]
    public void CrashLogIsWrittenAndItsPathReturned()
    {
        // Write returns the path of the log it created, inside FolderPath, and that log holds both
        // the source and the exception message.
        var path = CrashLogger.Write(new InvalidOperationException("boom"), "Test.Source");

        Assert.StartsWith(CrashLogger.FolderPath, path);
        var text = File.ReadAllText(path);
        Assert.Contains("Test.Source", text);
        Assert.Contains("boom", text);
    }

    [Fact]
    public void TextsFallBackFromThePackToEnglishAndThenToTheKey()
    {
        // Slovak lacks AboutDescription and takes them from English; an unknown code is served by
        // the default Slovenian pack; an unknown key comes back as the key.
        Assert.Equal(EnglishLanguage.Strings["AboutDescription"], Localization.TFor("sk-SK", "AboutDescription"));
        Assert.Equal(Localization.TFor("sl-SI", "Scan"), Localization.TFor("xx-XX", "Scan"));
        Assert.Equal("NoSuchKey", Localization.TFor("en-US", "NoSuchKey"));
        // Language codes match ignoring case, so EN-us finds English, and the count is formatted
        // into the text.
        Assert.Equal("Files: 3", Localization.TFor("EN-us", "FilesCount", 3));

        // An unsupported code makes SetLanguage fall back to sl-SI as the current language.
        Localization.SetLanguage("zz-ZZ");
        Assert.Equal("sl-SI", Localization.CurrentLanguageCode);
    }

    [Fact]
    public void PackOverridesWinOverTheFallbackWhateverTheCase()
    {
        // The second dictionary wins over the first, and keys ignore case. So b gives 3 for B, A
        // and C come through, and the merge holds three entries.
        var merged = LanguagePackFactory.Create(
            new Dictionary<string, string> { ["A"] = "1", ["B"] = "2" },
            new Dictionary<string, string> { ["b"] = "3", ["C"] = "4" });

        Assert.Equal(new[] { "1", "3", "4" }, new[] { merged["a"], merged["B"], merged["c"] });
        Assert.Equal(3, merged.Count);
    }
}
