using System;
using System.IO;

namespace FreeCodeSigner;

/// <summary>
/// Writes one text file per unexpected exception into %LOCALAPPDATA%\FreeCodeSigner\CrashLogs.
/// </summary>
internal static class CrashLogger
{
    public static string FolderPath =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FreeCodeSigner", "CrashLogs");

    /// <summary>
    /// Returns the path of the written file. Throws when the folder or file cannot be written;
    /// callers in the exception handlers catch that.
    /// </summary>
    public static string Write(Exception exception, string source)
    {
        Directory.CreateDirectory(FolderPath);
        var now = DateTime.Now;
        var path = Path.Combine(FolderPath, $"crash_{now:yyyyMMdd_HHmmss_fff}.txt");
        File.WriteAllText(path, $"Time: {now:yyyy-MM-dd HH:mm:ss.fff}{Environment.NewLine}Source: {source}{Environment.NewLine}{Environment.NewLine}{exception}{Environment.NewLine}");
        return path;
    }
}
