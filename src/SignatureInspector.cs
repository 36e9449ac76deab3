using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FreeCodeSigner;

/// <summary>
/// Reads the existing Authenticode signature of each file with Windows PowerShell's
/// Get-AuthenticodeSignature. The paths go to the script on standard input, one a line, and the
/// script answers one tab-separated line a file: path, status, signer subject, signer thumbprint
/// and status message.
/// </summary>
internal static class SignatureInspector
{
    private const string Script =
        "$input | ForEach-Object { $s = Get-AuthenticodeSignature -LiteralPath $_; $c = $s.SignerCertificate; " +
        "($_, $s.Status, $c.Subject, $c.Thumbprint, ($s.StatusMessage -replace '[\\r\\n]+', ' ')) -join [char]9 }";

    /// <summary>
    /// Fills the signature fields of every file that the script answered for. A start failure
    /// throws (Win32Exception); a non-zero exit is left to the caller through the result.
    /// </summary>
    public static async Task<RunResult> InspectAsync(IReadOnlyList<SignFileItem> files, string selectedThumbprint,
        Action<string>? onOutput, CancellationToken cancellationToken)
    {
        var byPath = new Dictionary<string, SignFileItem>(StringComparer.OrdinalIgnoreCase);
        foreach (var file in files)
        {
            byPath[file.FullPath] = file;
        }

        var result = await ProcessRunner.RunAsync(
            "powershell.exe",
            "-NoProfile -NonInteractive -ExecutionPolicy Bypass -Command " + ProcessRunner.Quote(Script),
            onOutput,
            cancellationToken,
            string.Join("\n", byPath.Keys) + "\n");

        foreach (var line in result.Output.Split('\n'))
        {
            var parts = line.TrimEnd('\r').Split('\t');
            if (parts.Length < 5 || !byPath.TryGetValue(parts[0], out var file))
            {
                continue;
            }

            file.SignatureSubject = parts[2];
            file.SignatureThumbprint = parts[3];
            file.SignatureStatusMessage = parts[4];
            file.SignatureKind = Classify(parts[1], parts[3], selectedThumbprint);
        }

        return result;
    }

    /// <summary>
    /// NotSigned is Unsigned; Valid is CurrentCertificate when the signer's thumbprint is the
    /// selected certificate's, else OtherSigner; every other status is Invalid.
    /// </summary>
    public static SignatureKind Classify(string status, string thumbprint, string selectedThumbprint)
    {
        if (string.Equals(status, "NotSigned", StringComparison.OrdinalIgnoreCase))
        {
            return SignatureKind.Unsigned;
        }

        if (!string.Equals(status, "Valid", StringComparison.OrdinalIgnoreCase))
        {
            return SignatureKind.Invalid;
        }

        return !string.IsNullOrEmpty(selectedThumbprint) && string.Equals(thumbprint, selectedThumbprint, StringComparison.OrdinalIgnoreCase)
            ? SignatureKind.CurrentCertificate
            : SignatureKind.OtherSigner;
    }
}
