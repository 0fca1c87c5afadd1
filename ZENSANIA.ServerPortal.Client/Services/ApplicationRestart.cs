/*
 * Relaunches the running executable with a restart marker argument, and lets a starting instance
 * check its own arguments for that marker. TryLaunch starts the new copy. The new copy uses
 * IsRequested or ReplacementWaitTime on its arguments, getting an 8-second wait when the marker is
 * present and zero otherwise.
 */
using System.Diagnostics;
using System.IO;

namespace ZENSANIA.ServerPortal.Client.Services;

public static class ApplicationRestart
{
    public const string Argument = "--restart";
    private static readonly TimeSpan ReplacementWait = TimeSpan.FromSeconds(8);

    public static bool IsRequested(IReadOnlyList<string> args)
    {
        foreach (var arg in args)
        {
            // The match ignores case, so "--RESTART" also counts as a restart request.
            if (string.Equals(arg, Argument, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    public static TimeSpan ReplacementWaitTime(IReadOnlyList<string> args)
    {
        return IsRequested(args) ? ReplacementWait : TimeSpan.Zero;
    }

    public static bool TryLaunch()
    {
        var executablePath = Environment.ProcessPath;
        // ProcessPath can be null or empty. In that case nothing is started and the caller gets
        // false.
        if (string.IsNullOrEmpty(executablePath))
        {
            return false;
        }

        // If the path has no directory part, the new process falls back to the current directory.
        var workingDirectory = Path.GetDirectoryName(executablePath);
        _ = Process.Start(new ProcessStartInfo
        {
            FileName = executablePath,
            Arguments = Argument,
            UseShellExecute = true,
            WorkingDirectory = string.IsNullOrEmpty(workingDirectory)
                ? Environment.CurrentDirectory
                : workingDirectory
        });

        return true;
    }
}
