// Stand-in for the Windows SDK's signtool.exe, for the two commands the program runs:
//   signtool sign /fd SHA256 /tr <timestamp url> /td SHA256 /sha1 <thumbprint> <files>
//   signtool verify /pa <files>
// sign finds the certificate and its private key by /sha1 in Mono's CurrentUser\My store and
// signs each file in place with osslsigncode, timestamped (RFC 3161) at /tr; verify /pa checks
// each file with osslsigncode against the trusted root certificates. Only those options are
// options; every other argument is a file. One line a file; the exit code is 0 only when every
// file succeeded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;

internal static class SignTool
{
    private static int Main(string[] args)
    {
        if (args.Length == 0 || (args[0] != "sign" && args[0] != "verify"))
        {
            Console.Error.WriteLine("signtool stand-in: usage: signtool sign|verify [options] <files>");
            return 1;
        }

        var valueOptions = new[] { "/fd", "/tr", "/td", "/sha1" };
        var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var files = new List<string>();
        for (int i = 1; i < args.Length; i++)
        {
            if (args[i] == "/pa")
            {
                options["/pa"] = string.Empty;
            }
            else if (Array.IndexOf(valueOptions, args[i].ToLowerInvariant()) >= 0 && i + 1 < args.Length)
            {
                // Only /fd, /tr and /sha1 are used by Sign. The /td value is stored but never
                // read, so the timestamp digest is left to osslsigncode, whereas signtool applies
                // /td to the timestamp request.
                options[args[i]] = args[++i];
            }
            else
            {
                files.Add(args[i]);
            }
        }

        if (files.Count == 0)
        {
            Console.Error.WriteLine("signtool stand-in: no files given");
            return 1;
        }

        return args[0] == "sign" ? Sign(options, files) : Verify(files);
    }

    private static int Sign(Dictionary<string, string> options, List<string> files)
    {
        string thumbprint;
        if (!options.TryGetValue("/sha1", out thumbprint))
        {
            Console.Error.WriteLine("signtool stand-in: sign needs /sha1 <thumbprint>");
            return 1;
        }

        var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        var found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
        store.Close();
        if (found.Count == 0 || !found[0].HasPrivateKey)
        {
            Console.Error.WriteLine("signtool stand-in: no certificate with a private key for " + thumbprint + " in CurrentUser\\My");
            return 1;
        }

        var password = Guid.NewGuid().ToString("N");
        var pfx = Path.GetTempFileName();
        File.WriteAllBytes(pfx, found[0].Export(X509ContentType.Pkcs12, password));
        Console.WriteLine("Signing with " + found[0].GetNameInfo(X509NameType.SimpleName, false) + " (" + found[0].Thumbprint + ")");
        int failed = 0;
        try
        {
            string timestamp;
            var digest = options.ContainsKey("/fd") ? options["/fd"].ToLowerInvariant() : "sha256";
            var tsa = options.TryGetValue("/tr", out timestamp) ? " -ts " + Authenticode.Quote(timestamp) : string.Empty;
            foreach (var file in files)
            {
                if (!File.Exists(file))
                {
                    failed++;
                    Console.Error.WriteLine("Not signed, no such file: " + file);
                    continue;
                }

                var signed = file + ".signing";
                File.Delete(signed);
                string output;
                int code = Authenticode.Run("sign -pkcs12 " + Authenticode.Quote(pfx) + " -pass " + password + " -h " + digest + tsa +
                                            " -in " + Authenticode.Quote(file) + " -out " + Authenticode.Quote(signed), out output);
                if (code == 0)
                {
                    File.Copy(signed, file, true);
                    Console.WriteLine("Signed: " + file);
                }
                else
                {
                    failed++;
                    Console.Error.WriteLine("Not signed: " + file + ": " + Authenticode.LastLine(output));
                }

                File.Delete(signed);
            }
        }
        finally
        {
            File.Delete(pfx);
        }

        Console.WriteLine("Signed " + (files.Count - failed) + " of " + files.Count + " files.");
        return failed == 0 ? 0 : 1;
    }

    /// <summary>
    /// The /pa flag is recorded but never consulted. Every file is checked against the trusted root
    /// certificates, whereas signtool without /pa applies the Windows driver verification policy
    /// instead.
    /// </summary>
    private static int Verify(List<string> files)
    {
        var bundle = Authenticode.WriteTrustBundle();
        int failed = 0;
        try
        {
            foreach (var file in files)
            {
                string output;
                if (!File.Exists(file))
                {
                    failed++;
                    Console.Error.WriteLine("Not verified, no such file: " + file);
                }
                else if (Authenticode.Verify(file, bundle, out output) == 0)
                {
                    Console.WriteLine("Verified: " + file);
                }
                else
                {
                    failed++;
                    Console.Error.WriteLine("Not verified: " + file + ": " + Authenticode.LastLine(output));
                }
            }
        }
        finally
        {
            File.Delete(bundle);
        }

        Console.WriteLine("Verified " + (files.Count - failed) + " of " + files.Count + " files.");
        return failed == 0 ? 0 : 1;
    }
}
