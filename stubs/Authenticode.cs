// Shared part of the signtool.exe and powershell.exe stand-ins: runs osslsigncode, the Debian
// package that signs and verifies Authenticode signatures here, and builds the trust bundle from
// Mono's CurrentUser and LocalMachine Root ("Trust") stores.
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

internal static class Authenticode
{
    public static int Run(string arguments, out string output)
    {
        var info = new ProcessStartInfo("osslsigncode", arguments)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        using (var process = Process.Start(info))
        {
            var error = process.StandardError.ReadToEndAsync();
            output = process.StandardOutput.ReadToEnd() + error.Result;
            process.WaitForExit();
            return process.ExitCode;
        }
    }

    public static string Quote(string value)
    {
        return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
    }

    /// <summary>Writes the trusted root certificates as one PEM file and returns its path.</summary>
    public static string WriteTrustBundle()
    {
        var pem = new StringBuilder();
        foreach (var location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
        {
            var store = new X509Store(StoreName.Root, location);
            store.Open(OpenFlags.ReadOnly);
            foreach (var certificate in store.Certificates)
            {
                pem.Append("-----BEGIN CERTIFICATE-----\n")
                   .Append(Convert.ToBase64String(certificate.RawData, Base64FormattingOptions.InsertLineBreaks))
                   .Append("\n-----END CERTIFICATE-----\n");
            }

            store.Close();
        }

        var path = Path.GetTempFileName();
        File.WriteAllText(path, pem.ToString());
        return path;
    }

    /// <summary>Checks one file; returns osslsigncode's exit code and fills its output.</summary>
    public static int Verify(string file, string trustBundle, out string output)
    {
        return Run("verify -in " + Quote(file) + " -CAfile " + Quote(trustBundle) + " -TSA-CAfile " + Quote(trustBundle), out output);
    }

    /// <summary>The certificate of the file's first signer, or null for an unsigned file.</summary>
    public static X509Certificate2 Signer(string file)
    {
        // osslsigncode does not overwrite, so the name must not exist yet.
        var p7 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".p7");
        try
        {
            string ignored;
            if (Run("extract-signature -in " + Quote(file) + " -out " + Quote(p7), out ignored) != 0)
            {
                return null;
            }

            var cms = new SignedCms();
            cms.Decode(File.ReadAllBytes(p7));
            return cms.SignerInfos.Count > 0 ? cms.SignerInfos[0].Certificate : null;
        }
        catch (Exception)
        {
            return null;
        }
        finally
        {
            File.Delete(p7);
        }
    }

    public static string LastLine(string output)
    {
        var lines = output.Trim().Split('\n');
        return lines[lines.Length - 1].Trim();
    }
}
