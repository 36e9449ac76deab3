/*
 * Wraps a certificate so list controls show its simple name and localized expiry date, because
 * ToString returns DisplayName.
 */
using System.Security.Cryptography.X509Certificates;

namespace FreeCodeSigner;

internal sealed class CertificateItem
{
    public required X509Certificate2 Certificate { get; init; }

    public string DisplayName
    {
        get
        {
            var commonName = Certificate.GetNameInfo(X509NameType.SimpleName, false);
            // Falls back to the full Subject string when the simple name is empty or whitespace.
            if (string.IsNullOrWhiteSpace(commonName))
            {
                commonName = Certificate.Subject;
            }

            var expires = Certificate.NotAfter.ToString("d", Localization.CurrentCulture);
            return $"{commonName}  ·  {Localization.T("ValidUntil")} {expires}";
        }
    }

    public override string ToString()
    {
        return DisplayName;
    }
}
