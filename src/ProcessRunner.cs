using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace FreeCodeSigner;

/// <summary>
/// Runs every external tool of the program (PowerShell, SignTool, Java, az, gcloud) the same way:
/// output and error lines stream to the caller as they arrive, and cancellation kills the process.
/// </summary>
internal static class ProcessRunner
{
    /// <summary>
    /// The longest command line Windows accepts (CreateProcess), in characters.
    /// </summary>
    public const int MaxCommandLineLength = 32767;

    /// <summary>
    /// Throws the start exception (Win32Exception for a missing executable) unchanged, so each caller
    /// reports it with its own text. Standard input, when given, is written and closed after start.
    /// </summary>
    public static async Task<RunResult> RunAsync(string fileName, string arguments, Action<string>? onOutput,
        CancellationToken cancellationToken, string? standardInput = null)
    {
        var output = new StringBuilder();
        using var process = new Process
        {
            StartInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = standardInput != null,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8
            }
        };

        void OnLine(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
            {
                return;
            }

            lock (output)
            {
                output.AppendLine(e.Data);
            }

            onOutput?.Invoke(e.Data);
        }

        process.OutputDataReceived += OnLine;
        process.ErrorDataReceived += OnLine;
        process.Start();
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        if (standardInput != null)
        {
            process.StandardInput.Write(standardInput);
            process.StandardInput.Close();
        }

        using (cancellationToken.Register(() => Kill(process)))
        {
            // WaitForExit without a timeout also waits until both redirected streams are read to the end.
            await Task.Run(() => process.WaitForExit());
        }

        lock (output)
        {
            return new RunResult
            {
                ExitCode = process.ExitCode,
                Output = output.ToString(),
                Cancelled = cancellationToken.IsCancellationRequested
            };
        }
    }

    /// <summary>
    /// Quotes one argument by the Windows rules when it holds a space, tab or quote.
    /// </summary>
    public static string Quote(string argument)
    {
        if (argument.Length > 0 && argument.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
        {
            return argument;
        }

        return "\"" + argument.Replace("\"", "\\\"") + "\"";
    }

    /// <summary>
    /// Splits the files into batches whose whole command line (quoted tool, fixed arguments and the
    /// quoted paths) stays within MaxCommandLineLength. A file that does not fit even alone still
    /// gets a batch of its own.
    /// </summary>
    public static List<List<SignFileItem>> SplitBatches(string fileName, string fixedArguments, IReadOnlyList<SignFileItem> files,
        int maxLength = MaxCommandLineLength)
    {
        var batches = new List<List<SignFileItem>>();
        int baseLength = Quote(fileName).Length + 1 + fixedArguments.Length;
        var current = new List<SignFileItem>();
        int length = baseLength;
        foreach (var file in files)
        {
            int add = 1 + Quote(file.FullPath).Length;
            // CreateProcess counts the terminating null, so the text itself must stay below the limit.
            if (current.Count > 0 && length + add >= maxLength)
            {
                batches.Add(current);
                current = new List<SignFileItem>();
                length = baseLength;
            }

            current.Add(file);
            length += add;
        }

        if (current.Count > 0)
        {
            batches.Add(current);
        }

        return batches;
    }

    public static string JoinPaths(IEnumerable<SignFileItem> files) => string.Join(" ", files.Select(x => Quote(x.FullPath)));

    private static void Kill(Process process)
    {
        try
        {
            process.Kill();
        }
        catch
        {
            // Already exited.
        }
    }
}
