// Stand-in for Windows PowerShell (powershell.exe) running the program's inspection script, which
// reads file paths from standard input and answers with Get-AuthenticodeSignature. This stand-in
// takes the paths the same way, checks each file's Authenticode signature with osslsigncode
// against the trusted root certificates, reads the signer certificate from the signature, and
// writes for each the line the script writes: path, status, signer subject, signer thumbprint and
// status message, separated by tabs. The script text in the arguments is not interpreted.
using System;
using System.IO;

internal static class PowerShell
{
    private static int Main(string[] args)
    {
        var bundle = Authenticode.WriteTrustBundle();
        try
        {
            string path;
            while ((path = Console.In.ReadLine()) != null)
            {
                path = path.Trim();
                if (path.Length > 0)
                {
                    Console.WriteLine(Inspect(path, bundle));
                }
            }
        }
        finally
        {
            File.Delete(bundle);
        }

        return 0;
    }

    private static string Inspect(string path, string bundle)
    {
        if (!File.Exists(path))
        {
            return string.Join("\t", path, "UnknownError", string.Empty, string.Empty, "No such file.");
        }

        string output;
        int code = Authenticode.Verify(path, bundle, out output);
        var signer = Authenticode.Signer(path);
        string status;
        string message;
        if (signer == null)
        {
            status = "NotSigned";
            message = "No signature.";
        }
        else if (code == 0)
        {
            status = "Valid";
            message = "Valid signature, trusted chain.";
        }
        else if (output.Contains("MISMATCH"))
        {
            status = "HashMismatch";
            message = "The file was changed after it was signed.";
        }
        else
        {
            status = "NotTrusted";
            message = Authenticode.LastLine(output);
        }

        return string.Join("\t", path, status,
            signer == null ? string.Empty : signer.Subject,
            signer == null ? string.Empty : signer.Thumbprint,
            message);
    }
}
