/*
 * Exercises signing end to end by scanning and signing through the main window, then checking
 * files with osslsigncode against the test CA. Grid statuses, log lines, the status bar, report
 * files and message texts are compared with expected values. Cancel and close tests start a run
 * with PerformClick and keep form.CurrentOperation, the same Task that Ui.Click awaits, so they
 * can interrupt the run and then wait for it to end. Some tests call ProcessRunner, SignReport and
 * ReportWriter directly to check batching, counting and duration formatting without a window.
 */
using System.Windows.Forms;
using Xunit;

namespace FreeCodeSigner.Tests;

/// <summary>
/// J11 signing with SignTool, J12 verification, J13 cancel, J14 report, and the rules they rest on.
/// </summary>
public class SigningTests
{
    /// <summary>
    /// A file counts as signed by a name only when osslsigncode verify exits with 0, checking both
    /// signature and timestamp against the test CA, and its output contains that name.
    /// </summary>
    private static bool IsSignedBy(string file, string pfxName) =>
        Ui.Exec("osslsigncode", $"verify -in \"{file}\" -CAfile \"{Path.Combine(Ui.Pki, "ca.crt")}\" -TSA-CAfile \"{Path.Combine(Ui.Pki, "ca.crt")}\"") is var result
        && result.Code == 0
        && result.Output.Contains(pfxName);

    [Fact]
    public void SignVerifiesTheUnsignedFilesSkipsTheSignedOneAndReports() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        var first = Ui.Pe(Path.Combine(root, "a.exe"));
        var second = Ui.Pe(Path.Combine(root, "sub dir", "b.dll"));
        // c.exe is signed beforehand with the same PKCS#12 file, so the run must find it already
        // correctly signed and leave it alone.
        Ui.SignWith(Ui.Pe(Path.Combine(root, "c.exe")), Path.Combine(Ui.Pki, "sign.pfx"));
        var form = Ui.Open();
        await Ui.Scan(form, root);

        await Ui.Click(form, "btnSign");

        // The middle row is c.exe, the pre-signed file, between a.exe and the file in the
        // subfolder.
        Assert.Equal(new[] { "OK ✓", "Already correctly signed", "OK ✓" }, Ui.Rows(form).Select(r => r[4]));
        Assert.True(IsSignedBy(first, "Free Code Signer Test") && IsSignedBy(second, "Free Code Signer Test"));
        // Both unsigned files go to SignTool in a single process, as the OneProcess line with 2
        // shows.
        Assert.Contains(Localization.T("OneProcess", 2), Ui.Log(form));
        // The status is built from 3 and 0 although only two files were signed, so the already
        // signed file is counted with them.
        Assert.Equal(Localization.T("CompletedStatus", 3, 0), Ui.Status(form));
        // The TXT report path is taken from its log line by cutting the 12-character prefix "TXT
        // report: ".
        var txt = Ui.Log(form).Split('\n').Single(x => x.StartsWith("TXT report: ")).Substring(12).Trim();
        var report = File.ReadAllText(txt);
        Assert.Contains("OK / verified: 2", report);
        Assert.Contains("Already correctly signed: 1", report);
        Assert.Contains("[OK] " + Path.Combine("sub dir", "b.dll"), report);
        // The CSV report sits beside the TXT under the same name, and its four lines are one per
        // file plus one more.
        Assert.Equal(4, File.ReadAllLines(Path.ChangeExtension(txt, ".csv")).Length);
        Assert.StartsWith(Localization.T("ReportSuccess"), Ui.Messages.Last());

        // A second press finds nothing left to sign and shows NothingToSign instead of starting
        // work.
        await Ui.Click(form, "btnSign");
        Assert.Equal(Localization.T("NothingToSign"), Ui.Messages.Last());
    });

    [Fact]
    public void EachRowKeepsItsFilesStateWhenTheListIsSortedDuringARun() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.SignWith(Ui.Pe(Path.Combine(root, "a.exe")), Path.Combine(Ui.Pki, "sign.pfx"));
        Ui.Pe(Path.Combine(root, "b.exe"));
        var form = Ui.Open();
        // The existing handler is kept and wrapped, so the grid gets sorted while a message is
        // shown mid-run and the message is then answered as before.
        var answer = form.ShowMessage;
        form.ShowMessage = (text, caption, buttons, icon) =>
        {
            var grid = Ui.Get<DataGridView>(form, "dgvFiles");
            // Sorting by file name in descending order moves the rows, and the run must still
            // write each result to its own file's row, not to the row at the old index.
            grid.Sort(grid.Columns["colFile"], System.ComponentModel.ListSortDirection.Descending);
            return answer(text, caption, buttons, icon);
        };
        // No scan comes first; pressing SIGN with only the root set is expected to fill the list
        // itself.
        Ui.Get<TextBox>(form, "txtRoot").Text = root;

        await Ui.Click(form, "btnSign");

        // After the sort b.exe comes first and shows OK, while a.exe keeps its already-signed
        // status.
        Assert.Equal(new[] { "b.exe: OK ✓", "a.exe: Already correctly signed" }, Ui.Rows(form).Select(r => r[0] + ": " + r[4]));
    });

    /// <summary>
    /// Opens the window on a ROOT of twelve unsigned files and presses SIGN; returns once they are signing.
    /// </summary>
    private static async Task<MainForm> StartSigningTwelveFiles()
    {
        var root = Ui.NewFolder();
        for (int i = 0; i < 12; i++)
        {
            // The names f00 to f11 are distinct and sort in number order.
            Ui.Pe(Path.Combine(root, $"f{i:00}.exe"));
        }

        var form = Ui.Open();
        Ui.Get<TextBox>(form, "txtRoot").Text = root;
        Ui.Get<Button>(form, "btnSign").PerformClick();
        // Polls every 10 ms, with no time limit, until some row shows the signing state, so the
        // caller can act while files are being signed.
        while (!Ui.Rows(form).Any(r => r[4] == Localization.T("StateSigning")))
        {
            await Task.Delay(10);
        }

        return form;
    }

    [Fact]
    public void CancelLeavesTheFilesNotDoneCancelled() => Ui.Run(async () =>
    {
        var form = await StartSigningTwelveFiles();
        // The task is captured right after the run starts and before the cancel, so the test
        // awaits that same run afterwards.
        var run = form.CurrentOperation;

        Ui.Get<Button>(form, "btnCancel").PerformClick();
        await run;

        // Every one of the twelve rows ends Cancelled, including those that already showed the
        // signing state.
        Assert.All(Ui.Rows(form), r => Assert.Equal("Cancelled", r[4]));
        Assert.Contains(Localization.T("OperationCancelled"), Ui.Log(form));
        Assert.Equal(Localization.T("CancelledStatus"), Ui.Status(form));
        Assert.StartsWith(Localization.T("OperationCancelled"), Ui.Messages.Last());
    });

    [Fact]
    public void CancelDuringTheCheckBeforeSigningAsksNothing() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "a.exe"));
        var form = Ui.Open();
        Ui.Get<TextBox>(form, "txtRoot").Text = root;
        Ui.Get<Button>(form, "btnSign").PerformClick();
        var run = form.CurrentOperation;
        // Waits for the signature-check status, or for the run to end if it finished before that
        // status could be seen.
        while (Ui.Status(form) != Localization.T("SignatureCheck") && !run.IsCompleted)
        {
            await Task.Delay(10);
        }

        Ui.Get<Button>(form, "btnCancel").PerformClick();
        await run;

        // No message appears at all, neither a confirmation nor a summary, and the candidates line
        // for one file is never logged.
        Assert.Empty(Ui.Messages);
        Assert.DoesNotContain(Localization.T("SigningCandidates", 1, 0), Ui.Log(form));
    });

    [Fact]
    public void ClosingTheWindowDuringARunCancelsItWithoutASummary() => Ui.Run(async () =>
    {
        var form = await StartSigningTwelveFiles();
        var run = form.CurrentOperation;

        // Ui.Open's handler answers the busy-close question with Yes, so closing cancels the run
        // and disposes the form.
        form.Close();
        await run;

        Assert.True(form.IsDisposed);
        Assert.Equal(Localization.T("SigningBusyClose"), Ui.Messages.Last());
        // The report whose file name sorts last records all twelve files as cancelled, although no
        // summary message was shown.
        Assert.Contains("Cancelled: 12", File.ReadAllText(Directory.GetFiles(ReportWriter.ReportsFolder, "*.txt").Max()!));
    });

    [Fact]
    public void ClosingStillWorksWhenTheRunEndsWhileTheQuestionIsOpen() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "a.exe"));
        var form = Ui.Open();
        var answer = form.ShowMessage;
        form.ShowMessage = (text, caption, buttons, icon) =>
        {
            // The busy-close question stays open, pumping messages, until the run completes, so
            // the Yes answer arrives after the run has already ended.
            while (text == Localization.T("SigningBusyClose") && !form.CurrentOperation.IsCompleted)
            {
                Application.DoEvents();
            }

            return answer(text, caption, buttons, icon);
        };
        Ui.Get<TextBox>(form, "txtRoot").Text = root;
        Ui.Get<Button>(form, "btnSign").PerformClick();
        Exception? error = null;
        // Exceptions thrown in the form's handlers on the UI thread surface through
        // Application.ThreadException, so recording one lets the test assert that none occurred.
        System.Threading.ThreadExceptionEventHandler onError = (_, e) => error = e.Exception;
        Application.ThreadException += onError;

        // Close returns only after the handler above has waited for the run and answered, so the
        // form's state can be checked right after.
        form.Close();

        Application.ThreadException -= onError;
        Assert.Null(error);
        Assert.True(form.IsDisposed);
    });

    [Fact]
    public void ANonZeroSignToolExitIsRecheckedFileByFile() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "good.exe"));
        // A text file named .exe makes the signing fail for that file while the good file can
        // still be signed.
        File.WriteAllText(Path.Combine(root, "broken.exe"), "not a PE file");
        var form = Ui.Open();
        // A scan of another folder fills the grid first. After the root changes, SIGN is expected
        // to work on the new root's two files only.
        await Ui.Scan(form, Path.GetDirectoryName(Ui.Pe(Path.Combine(Ui.NewFolder(), "elsewhere.exe")))!);
        Ui.Get<TextBox>(form, "txtRoot").Text = root;

        await Ui.Click(form, "btnSign");

        // broken.exe comes first and fails signing, while good.exe still ends OK after the
        // per-file recheck.
        Assert.Equal(new[] { "ERROR – signing", "OK ✓" }, Ui.Rows(form).Select(r => r[4]));
        Assert.Contains(Localization.T("SignToolNonZeroRecheck", 1), Ui.Log(form));
        Assert.Contains(Localization.T("SignToolNonZeroRecovered", 1, 1, 2), Ui.Log(form));
        Assert.StartsWith(Localization.T("ReportErrors"), Ui.Messages.Last());
    });

    [Fact]
    public void BatchesKeepEveryCommandLineWithinTheLimit()
    {
        // Ten items with paths /f/0.exe to /f/9.exe, each 9 characters long.
        var files = Enumerable.Range(0, 10).Select(i => new SignFileItem { FullPath = $"/f/{i}.exe", RelativePath = $"{i}.exe" }).ToList();

        // "tool args" is 9 characters and each file adds 10, so 50 fits four files a batch.
        var batches = ProcessRunner.SplitBatches("tool", "args", files, 50);

        // With a limit of 50, four files reach 49 and a fifth would make 59, so the ten files
        // split 4, 4, 2 and keep their order.
        Assert.Equal(new[] { 4, 4, 2 }, batches.Select(b => b.Count));
        Assert.Equal(files, batches.SelectMany(b => b));
        // A single file that already exceeds a limit of 5 still gets a batch of its own instead of
        // being dropped.
        Assert.Single(ProcessRunner.SplitBatches("tool", "args", files.Take(1).ToList(), 5));
    }

    [Fact]
    public void AnUntrustedSignatureFailsVerificationFileByFile() => Ui.Run(async () =>
    {
        var folder = Ui.NewFolder();
        var key = Path.Combine(folder, "untrusted.key");
        var cert = Path.Combine(folder, "untrusted.crt");
        var pfx = Path.Combine(folder, "untrusted.p12");
        // A self-signed code-signing certificate that the test CA did not issue, so signatures
        // made with it will not verify against that CA.
        Assert.Equal(0, Ui.Exec("openssl", $"req -x509 -newkey rsa:2048 -nodes -keyout {key} -out {cert} -days 30 -subj /CN=Untrusted -addext extendedKeyUsage=codeSigning").Code);
        Assert.Equal(0, Ui.Exec("openssl", $"pkcs12 -export -inkey {key} -in {cert} -out {pfx} -passout pass:test").Code);
        // The keystore password is passed by naming this environment variable in the settings,
        // which Jsign sets.
        Environment.SetEnvironmentVariable("FCS_TEST_STOREPASS", "test");
        var root = Path.Combine(folder, "root");
        Ui.Pe(Path.Combine(root, "a.exe"));
        Ui.Pe(Path.Combine(root, "b.exe"));
        var form = Ui.Open(s => Jsign(s, "PKCS12", pfx));
        await Ui.Scan(form, root);

        await Ui.Click(form, "btnSign");

        // Both files are signed but fail verification, and the log shows the fallback from batch
        // to per-file verification.
        Assert.All(Ui.Rows(form), r => Assert.Equal("ERROR – verification", r[4]));
        Assert.Contains(Localization.T("VerifyBatchFallback"), Ui.Log(form));
    });

    internal static void Jsign(AppSettings settings, string storeType, string keyStore)
    {
        settings.SigningProvider = SigningProviders.Jsign;
        // readlink -f follows symbolic links to the real java binary path.
        settings.JavaPath = Ui.Exec("bash", "-c \"readlink -f $(command -v java)\"").Output.Trim();
        settings.JsignPath = Path.Combine(Ui.StubsBin, "jsign.jar");
        settings.JsignStoreType = storeType;
        settings.JsignKeyStore = keyStore;
        settings.JsignAlias = "1";
        settings.JsignStorePassEnvironmentVariable = "FCS_TEST_STOREPASS";
    }

    [Fact]
    public void ReportCountsTakeAlreadySignedAsSuccessAndBothFailuresAsErrors()
    {
        var report = new SignReport { StartedAt = new DateTime(2026, 1, 1, 10, 0, 0) };
        foreach (var state in new[] { SignFileState.Verified, SignFileState.AlreadySigned, SignFileState.SignFailed, SignFileState.VerifyFailed, SignFileState.Cancelled, SignFileState.Signed })
        {
            report.Files.Add(new SignFileItem { FullPath = state.ToString(), RelativePath = state.ToString(), State = state });
        }

        // Verified and AlreadySigned count as success, SignFailed and VerifyFailed as failed, and
        // Cancelled as cancelled. Signed, not yet verified, counts in none of them.
        Assert.Equal((2, 2, 1), (report.SuccessCount, report.FailedCount, report.CancelledCount));
        // FinishedAt is still at its default, earlier than StartedAt, so Duration is negative
        // until it is set.
        Assert.True(report.Duration < TimeSpan.Zero);
        report.FinishedAt = report.StartedAt.AddSeconds(75);
        // 75 seconds is formatted as hours, minutes and seconds: 00:01:15.
        Assert.Equal("00:01:15", ReportWriter.FormatDuration(report.Duration));
    }

    [Fact]
    public void AnInvalidTimestampUrlIsRefusedBeforeAnythingIsSigned() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "a.exe"));
        // An ftp URL is refused before any signing starts, so the row stays Pending and
        // InvalidTimestamp is the only message shown.
        var form = Ui.Open(s => s.TimestampUrl = "ftp://127.0.0.1/ts");
        await Ui.Scan(form, root);

        await Ui.Click(form, "btnSign");

        Assert.Equal(new[] { Localization.T("InvalidTimestamp") }, Ui.Messages);
        Assert.Equal("Pending", Ui.Rows(form).Single()[4]);
    });
}
