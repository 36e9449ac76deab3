/*
 * Models one file in a signing run, with its detected signature kind and its run state each mapped
 * to localized display text. SignatureHelpers pulls the CN value out of a subject string for the
 * other-signer text.
 */
namespace FreeCodeSigner;

internal enum SignatureKind
{
    Unknown,
    Unsigned,
    CurrentCertificate,
    OtherSigner,
    Invalid
}

/// <summary>
/// Where a file stands in a signing run; Pending until the run reaches it.
/// </summary>
internal enum SignFileState
{
    Pending,
    AlreadySigned,
    Signing,
    Signed,
    Verified,
    SignFailed,
    VerifyFailed,
    Cancelled
}

internal sealed class SignFileItem
{
    public required string FullPath { get; init; }
    public required string RelativePath { get; init; }
    public long SizeBytes { get; init; }
    public SignatureKind SignatureKind { get; set; } = SignatureKind.Unknown;
    public SignFileState State { get; set; }
    /// <summary>
    /// Other-signer text shows only the CN from SignatureSubject. Unknown and any unlisted value
    /// share the unknown text.
    /// </summary>
    public string SignatureText => SignatureKind switch
    {
        SignatureKind.Unsigned => Localization.T("SignatureUnsigned"),
        SignatureKind.CurrentCertificate => Localization.T("SignatureCurrent"),
        SignatureKind.OtherSigner => Localization.T("SignatureOther", SignatureHelpers.GetSimpleName(SignatureSubject)),
        SignatureKind.Invalid => Localization.T("SignatureInvalid"),
        _ => Localization.T("SignatureUnknown")
    };

    /// <summary>
    /// Unlisted state values fall back to the enum name rather than to localized text.
    /// </summary>
    public string StateText => State switch
    {
        SignFileState.Pending => Localization.T("StatePending"),
        SignFileState.AlreadySigned => Localization.T("StateAlreadySigned"),
        SignFileState.Signing => Localization.T("StateSigning"),
        SignFileState.Signed => Localization.T("StateSigned"),
        SignFileState.Verified => Localization.T("StateVerified"),
        SignFileState.SignFailed => Localization.T("StateSignFailed"),
        SignFileState.VerifyFailed => Localization.T("StateVerifyFailed"),
        SignFileState.Cancelled => Localization.T("StateCancelled"),
        _ => State.ToString()
    };

    public string SignatureSubject { get; set; } = string.Empty;
    public string SignatureThumbprint { get; set; } = string.Empty;
    public string SignatureStatusMessage { get; set; } = string.Empty;
    public string Error { get; set; } = string.Empty;
}

internal static class SignatureHelpers
{
    /// <summary>
    /// Returns the first CN value of a comma-separated subject, so "CN=Foo Ltd, O=Foo" gives "Foo
    /// Ltd". Empty input gives an empty string, and a subject without a CN comes back unchanged.
    /// </summary>
    public static string GetSimpleName(string subject)
    {
        if (string.IsNullOrWhiteSpace(subject))
        {
            return string.Empty;
        }

        foreach (var part in subject.Split(','))
        {
            var trimmed = part.Trim();
            if (trimmed.StartsWith("CN=", StringComparison.OrdinalIgnoreCase))
            {
                // Slices past the three-character prefix, then trims any spaces between the equals
                // sign and the value.
                return trimmed[3..].Trim();
            }
        }

        return subject;
    }
}
