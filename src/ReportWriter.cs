/*
 * Builds a plain-text report and a semicolon-separated CSV report from one SignReport, and saves
 * both under the user's Documents folder. Write creates the folder first, then derives one base
 * name from the run's start time to the second. It fills one StringBuilder for each format, with
 * every label looked up through the report's language code, writes both as UTF-8 and returns the
 * two paths. Two runs that start in the same second get the same name, and the later one
 * overwrites the earlier.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace FreeCodeSigner;

/// <summary>
/// Writes a run's SignReport as a TXT and a CSV file, in the language the run was started in.
/// </summary>
internal static class ReportWriter
{
    public static string ReportsFolder =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Free Code Signer", "Reports");

    /// <summary>
    /// Returns the paths of the TXT and the CSV file; both share one time-stamped name.
    /// </summary>
    public static (string TxtPath, string CsvPath) Write(SignReport report)
    {
        Directory.CreateDirectory(ReportsFolder);
        // The start time is formatted as yyyyMMdd_HHmmss, so the name sorts by time, and the TXT
        // and CSV files differ only in their extension.
        var baseName = Path.Combine(ReportsFolder, $"FreeCodeSigner_Report_{report.StartedAt:yyyyMMdd_HHmmss}");
        string T(string key) => Localization.TFor(report.LanguageCode, key);
        // Some labels carry their own colon (Timestamp), so each is trimmed before one is added.
        string Line(string key, object value) => $"{T(key).TrimEnd(':', ' ')}: {value}";

        var txt = new StringBuilder();
        txt.AppendLine(T("ReportHeader"));
        txt.AppendLine(new string('=', 60));
        txt.AppendLine(Line("Started", report.StartedAt.ToString("yyyy-MM-dd HH:mm:ss")));
        txt.AppendLine(Line("Finished", report.FinishedAt.ToString("yyyy-MM-dd HH:mm:ss")));
        txt.AppendLine(Line("Duration", FormatDuration(report.Duration)));
        txt.AppendLine(Line("Root", report.RootFolder));
        txt.AppendLine(Line("SigningProviderLabel", report.SigningProvider));
        txt.AppendLine(Line("SignerIdentityLabel", report.SignerIdentity));
        txt.AppendLine(Line("SigningToolLabel", report.SigningToolPath));
        txt.AppendLine(Line("CertificateLabel", report.CertificateSubject));
        txt.AppendLine(Line("Thumbprint", report.CertificateThumbprint));
        // A run without a store certificate leaves CertificateNotAfter at default, which is
        // printed as an empty value rather than as the year-one minimum date.
        txt.AppendLine(Line("CertExpires", report.CertificateNotAfter == default ? string.Empty : report.CertificateNotAfter.ToString("yyyy-MM-dd")));
        txt.AppendLine(Line("Timestamp", report.TimestampUrl));
        txt.AppendLine(Line("TotalFiles", report.Files.Count));
        txt.AppendLine(Line("Verified", report.VerifiedCount));
        txt.AppendLine(Line("ReportAlreadySigned", report.AlreadySignedCount));
        txt.AppendLine(Line("Errors", report.FailedCount));
        txt.AppendLine(Line("Cancelled", report.CancelledCount));
        txt.AppendLine();
        txt.AppendLine(T("Files"));
        txt.AppendLine(new string('-', 60));
        foreach (var file in report.Files)
        {
            // The status and path use Append, and the error (if any) is added by the AppendLine
            // below, so a file's error stays on the same line; a file without an error ends the
            // line with nothing extra.
            txt.Append($"[{T(StatusKey(file.State))}] {file.RelativePath}");
            txt.AppendLine(string.IsNullOrEmpty(file.Error) ? string.Empty : $"  {Line("Error", file.Error)}");
        }

        var csv = new StringBuilder();
        // The translated header labels also go through Csv, because a label in some language could
        // contain a separator or a quote.
        csv.AppendLine(string.Join(";", new[] { T("GridStatus"), T("GridPath"), T("GridSize"), T("GridSignature"), T("Error") }.Select(Csv)));
        foreach (var file in report.Files)
        {
            csv.AppendLine(string.Join(";", new[] { T(StatusKey(file.State)), file.RelativePath, file.SizeBytes.ToString(), file.SignatureSubject, file.Error }.Select(Csv)));
        }

        var txtPath = baseName + ".txt";
        var csvPath = baseName + ".csv";
        // The UTF-8 byte order mark lets spreadsheet programs such as Excel recognise the CSV's
        // encoding, so accented labels and paths display correctly.
        File.WriteAllText(txtPath, txt.ToString(), new UTF8Encoding(true));
        File.WriteAllText(csvPath, csv.ToString(), new UTF8Encoding(true));
        return (txtPath, csvPath);
    }

    /// <summary>
    /// The hh component is the hours within a day, so a duration of 26 hours prints as 02:00:00.
    /// </summary>
    public static string FormatDuration(TimeSpan duration) => duration.ToString(@"hh\:mm\:ss");

    /// <summary>
    /// Any state not listed here, including one added to the enum later, is labelled as pending.
    /// </summary>
    private static string StatusKey(SignFileState state) => state switch
    {
        SignFileState.Verified => "StatusOk",
        SignFileState.AlreadySigned => "StatusAlready",
        SignFileState.SignFailed => "StatusSignFail",
        SignFileState.VerifyFailed => "StatusVerifyFail",
        SignFileState.Cancelled => "StatusCancel",
        SignFileState.Signed => "StatusSigned",
        SignFileState.Signing => "StatusSigning",
        _ => "StatusPending"
    };

    /// <summary>
    /// A field is quoted only when it contains a semicolon, a quote, a CR or an LF, and inner
    /// quotes are doubled. For example, a;"b" becomes "a;""b""", while a plain path passes through
    /// unchanged.
    /// </summary>
    private static string Csv(string value) =>
        value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
}
