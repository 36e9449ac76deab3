using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeCodeSigner.Tests;

/// <summary>
/// Runs window tests on an STA thread with a Windows Forms message pump, opens the main window on
/// stored settings, and reaches its controls by name as a person would see them. Message boxes are
/// answered Yes/OK and their texts kept in Messages.
/// </summary>
internal static class Ui
{
    public static readonly List<string> Messages = new();

    public static string StubsBin => Environment.GetEnvironmentVariable("FCS_STUBS_BIN") ?? string.Empty;

    public static string Pki => Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? string.Empty, ".fcs-stubs");

    // Mono's Windows Forms serves one UI thread only, so every window test runs on this one.
    private static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = StartUiThread();

    public static void Run(Func<Task> test)
    {
        Exception? failure = null;
        using var done = new ManualResetEventSlim();
        Work.Add(() =>
        {
            var task = test();
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }

            failure = task.Exception?.InnerException;
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }

            done.Set();
        });
        done.Wait();
        if (failure != null)
        {
            ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }

    private static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
    {
        var work = new System.Collections.Concurrent.BlockingCollection<Action>();
        var thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            foreach (var action in work.GetConsumingEnumerable())
            {
                action();
            }
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return work;
    }

    /// <summary>
    /// Saves settings for English with the stand-in SignTool and timestamp server, lets the test
    /// change them, and opens the main window on them.
    /// </summary>
    public static MainForm Open(Action<AppSettings>? configure = null)
    {
        var settings = new AppSettings
        {
            LanguageCode = "en-US",
            SignToolPath = Path.Combine(StubsBin, "signtool.exe"),
            TimestampUrl = Environment.GetEnvironmentVariable("FCS_TIMESTAMP_URL") ?? string.Empty,
            LastCertificateThumbprint = TestThumbprint
        };
        configure?.Invoke(settings);
        SettingsService.Save(settings);
        Messages.Clear();
        var form = new MainForm();
        form.ShowMessage = (text, _, buttons, _) =>
        {
            Messages.Add(text);
            return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
        };
        form.Show();
        return form;
    }

    public static T Get<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    public static string Log(MainForm form) => Get<TextBox>(form, "txtCli").Text;

    public static string Status(MainForm form) => Get<StatusStrip>(form, "statusStrip").Items["lblStatus"].Text;

    /// <summary>
    /// The grid's rows as text: file, relative path, size, existing signature, status.
    /// </summary>
    public static List<string[]> Rows(MainForm form) =>
        Get<DataGridView>(form, "dgvFiles").Rows.Cast<DataGridViewRow>()
            .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value?.ToString() ?? string.Empty).ToArray())
            .ToList();

    public static async Task Click(MainForm form, string button)
    {
        Get<Button>(form, button).PerformClick();
        await form.CurrentOperation;
    }

    public static async Task Scan(MainForm form, string root)
    {
        Get<TextBox>(form, "txtRoot").Text = root;
        await Click(form, "btnScan");
    }

    public static string TestThumbprint => new System.Security.Cryptography.X509Certificates.X509Certificate2(Path.Combine(Pki, "sign.crt")).Thumbprint;

    public static string NewFolder()
    {
        var path = Path.Combine(Path.GetTempPath(), "fcs-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>
    /// Writes an unsigned PE file (a copy of the program) at the path.
    /// </summary>
    public static string Pe(string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.Copy(typeof(MainForm).Assembly.Location, path, true);
        return path;
    }

    /// <summary>
    /// Signs the file in place with osslsigncode and a PKCS#12 file of the test PKI.
    /// </summary>
    public static void SignWith(string file, string pfx)
    {
        Assert.Equal(0, Exec("osslsigncode", $"sign -pkcs12 \"{pfx}\" -pass test -h sha256 -in \"{file}\" -out \"{file}.tmp\"").Code);
        File.Copy(file + ".tmp", file, true);
        File.Delete(file + ".tmp");
    }

    public static (int Code, string Output) Exec(string tool, string arguments)
    {
        using var process = Process.Start(new ProcessStartInfo(tool, arguments)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        })!;
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd() + error.Result;
        process.WaitForExit();
        return (process.ExitCode, output);
    }
}
