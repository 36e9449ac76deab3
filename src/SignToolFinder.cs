using System;
using System.IO;
using System.Linq;

namespace FreeCodeSigner;

/// <summary>
/// Looks for the Windows SDK's x64 signtool.exe.
/// </summary>
internal static class SignToolFinder
{
    /// <summary>
    /// Returns the x64 signtool.exe of the newest "Windows Kits\10\bin\&lt;version&gt;" folder in
    /// either Program Files folder, or null when there is none.
    /// </summary>
    public static string? Find()
    {
        var candidates =
            from programFiles in new[]
            {
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)
            }
            where !string.IsNullOrEmpty(programFiles)
            let bin = Path.Combine(programFiles, "Windows Kits", "10", "bin")
            where Directory.Exists(bin)
            from folder in Directory.GetDirectories(bin)
            let version = Version.TryParse(Path.GetFileName(folder), out var parsed) ? parsed : null
            where version != null
            let path = Path.Combine(folder, "x64", "signtool.exe")
            where File.Exists(path)
            orderby version descending
            select path;
        return candidates.FirstOrDefault();
    }
}
