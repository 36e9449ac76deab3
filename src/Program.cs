/*
 * Starts the Windows Forms app after hooking three global exception sources, each of which writes
 * a crash log. Only UI-thread exceptions also show a localized dialog naming the log path.
 */
namespace FreeCodeSigner;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // CatchException sends UI-thread exceptions to ThreadException instead of ending the
        // process, and it must be set before any window is created.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

        Application.ThreadException += (_, e) =>
        {
            var crashPath = TryWriteCrashLog(e.Exception, "Application.ThreadException");
            try
            {
                MessageBox.Show(
                    Localization.T("CrashMessage", crashPath),
                    Localization.T("CrashTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch
            {
            }
        };

        AppDomain.CurrentDomain.UnhandledException += (_, e) =>
        {
            if (e.ExceptionObject is Exception exception)
            {
                TryWriteCrashLog(exception, "AppDomain.UnhandledException");
            }
        };

        TaskScheduler.UnobservedTaskException += (_, e) =>
        {
            TryWriteCrashLog(e.Exception, "TaskScheduler.UnobservedTaskException");
            // Marks the task exception as observed so the runtime's unobserved-exception policy
            // does not escalate it.
            e.SetObserved();
        };

        ApplicationConfiguration.Initialize();
        Application.Run(new MainForm());
    }

    private static string TryWriteCrashLog(Exception exception, string source)
    {
        try
        {
            return CrashLogger.Write(exception, source);
        }
        catch
        {
            // If writing the log throws, returns the log folder so the dialog still has a path to
            // show.
            return CrashLogger.FolderPath;
        }
    }
}
