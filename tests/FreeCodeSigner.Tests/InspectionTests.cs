/*
 * Two UI tests of the signature check that runs after a scan. The first builds four PE files
 * (unsigned, signed with sign.pfx, signed with other.pfx, and signed then altered) and expects the
 * fourth grid column to name each file's kind. The second removes the stubs folder from PATH so
 * that powershell.exe cannot start.
 */
using Xunit;

namespace FreeCodeSigner.Tests;

/// <summary>
/// J10: the existing signatures read through powershell.exe after a scan.
/// </summary>
public class InspectionTests
{
    [Fact]
    public void ScanShowsEachFilesExistingSignature() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "a-unsigned.exe"));
        Ui.SignWith(Ui.Pe(Path.Combine(root, "b-current.exe")), Path.Combine(Ui.Pki, "sign.pfx"));
        Ui.SignWith(Ui.Pe(Path.Combine(root, "c-other.exe")), Path.Combine(Ui.Pki, "other.pfx"));
        var tampered = Ui.Pe(Path.Combine(root, "d-tampered.exe"));
        Ui.SignWith(tampered, Path.Combine(Ui.Pki, "sign.pfx"));
        // Overwriting four bytes at offset 4096 after signing changes hashed content, so the
        // signature no longer matches and the file must show as invalid.
        using (var stream = File.OpenWrite(tampered))
        {
            stream.Position = 4096;
            stream.Write(new byte[] { 1, 2, 3, 4 }, 0, 4);
        }

        var form = Ui.Open();
        await Ui.Scan(form, root);

        // The expected order follows the file names a to d, and the third entry carries the other
        // certificate's subject name.
        Assert.Equal(new[] { "Unsigned", "Selected certificate", "Other signer: Other Test Signer", "Invalid signature" },
            Ui.Rows(form).Select(r => r[3]));
        Assert.Contains(Localization.T("InspectSignaturesLog", 4), Ui.Log(form));
        Assert.Contains(Localization.T("SignatureCheckDone"), Ui.Log(form));
    });

    [Fact]
    public void AMissingPowerShellIsReportedAndTheFilesStayUnchecked() => Ui.Run(async () =>
    {
        var root = Ui.NewFolder();
        Ui.Pe(Path.Combine(root, "app.exe"));
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", string.Join(":", path!.Split(':').Where(x => x != Ui.StubsBin)));
        try
        {
            var form = Ui.Open();
            await Ui.Scan(form, root);

            Assert.Contains(Localization.T("SignatureInspectorStartFailed"), Ui.Log(form));
            // Starting PowerShell fails before any signature field is filled, so the row keeps its
            // initial "Not checked" text.
            Assert.Equal("Not checked", Ui.Rows(form).Single()[3]);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
    });
}
