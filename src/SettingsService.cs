/*
 * Stores AppSettings as indented JSON in a settings.json file under a FreeCodeSigner folder in the
 * user's roaming application data. Load returns fresh defaults when the file is absent, unreadable
 * or invalid, so callers always get an object. Save creates the folder first.
 */
using System;
using System.IO;
using System.Text.Json;

namespace FreeCodeSigner;

internal static class SettingsService
{
    private static string SettingsFolder =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FreeCodeSigner");

    private static string SettingsPath => Path.Combine(SettingsFolder, "settings.json");

    public static AppSettings Load()
    {
        try
        {
            if (!File.Exists(SettingsPath))
            {
                return new AppSettings();
            }

            string json = File.ReadAllText(SettingsPath);
            // The ?? covers a file holding just the JSON literal null, which deserializes to null
            // without throwing.
            return JsonSerializer.Deserialize<AppSettings>(json) ?? new AppSettings();
        }
        catch
        {
            return new AppSettings();
        }
    }

    public static void Save(AppSettings settings)
    {
        try
        {
            Directory.CreateDirectory(SettingsFolder);
            string json = JsonSerializer.Serialize(settings, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(SettingsPath, json);
        }
        catch
        {
            // Persisted UI settings are useful, but a settings write failure must not interrupt signing work.
        }
    }
}
