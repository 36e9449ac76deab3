/*
 * Captures one signing run: when it ran, the certificate and tools used, and every file item. The
 * per-state counts and the duration are recomputed from these on each read.
 */
namespace FreeCodeSigner;

internal sealed class SignReport
{
    public DateTime StartedAt { get; init; }
    public DateTime FinishedAt { get; set; }
    public DateTime CertificateNotAfter { get; init; }
    public string RootFolder { get; init; } = string.Empty;
    public string SigningProvider { get; init; } = string.Empty;
    public string SignerIdentity { get; init; } = string.Empty;
    public string SigningToolPath { get; init; } = string.Empty;
    public string CertificateSubject { get; init; } = string.Empty;
    public string CertificateThumbprint { get; init; } = string.Empty;
    public string SignToolPath { get; init; } = string.Empty;
    public string TimestampUrl { get; init; } = string.Empty;
    public string LanguageCode { get; init; } = "sl-SI";
    public List<SignFileItem> Files { get; init; } = new();
    public int VerifiedCount => Files.Count(x => x.State == SignFileState.Verified);
    public int AlreadySignedCount => Files.Count(x => x.State == SignFileState.AlreadySigned);
    /// <summary>
    /// Files already signed count as successes alongside verified ones, so 3 verified and 2 already
    /// signed give 5.
    /// </summary>
    public int SuccessCount => VerifiedCount + AlreadySignedCount;
    public int FailedCount => Files.Count(x => x.State is SignFileState.SignFailed or SignFileState.VerifyFailed);
    public int CancelledCount => Files.Count(x => x.State == SignFileState.Cancelled);
    /// <summary>
    /// Meaningful only after FinishedAt is set; until then FinishedAt defaults to
    /// DateTime.MinValue, which gives a negative span.
    /// </summary>
    public TimeSpan Duration => FinishedAt - StartedAt;
}
