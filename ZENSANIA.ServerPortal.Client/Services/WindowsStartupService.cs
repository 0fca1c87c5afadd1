/*
 * Adds or removes a logon entry that launches this app, writing the quoted executable path under a
 * fixed value name. The process path and base directory are read through delegates on every Apply,
 * so the resolved path reflects how the app was launched at that moment.
 */
using System.IO;
using Microsoft.Win32;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>Windows user logon startup via the Run registry key.</summary>
public sealed class WindowsStartupService
{
public const string RunValueName = "ZENSANIA.ServerPortal.Client";
public const string ExecutableFileName = "ZENSANIA.ServerPortal.Client.exe";

private readonly IWindowsRunKey _runKey;
private readonly Func<string> _processPath;
private readonly Func<string> _baseDirectory;

public WindowsStartupService(IWindowsRunKey runKey)
: this(runKey, static () => Environment.ProcessPath, static () => AppContext.BaseDirectory)
{
}

public WindowsStartupService(IWindowsRunKey runKey, Func<string> processPath, Func<string> baseDirectory)
{
ArgumentNullException.ThrowIfNull(runKey);
ArgumentNullException.ThrowIfNull(processPath);
ArgumentNullException.ThrowIfNull(baseDirectory);
_runKey = runKey;
_processPath = processPath;
_baseDirectory = baseDirectory;
}

public void Apply(bool startWithWindows)
{
if (!startWithWindows)
{
_runKey.DeleteValue(RunValueName);
return;
}

var executable = ResolveExecutablePath(_processPath(), _baseDirectory());
_runKey.SetValue(RunValueName, QuoteCommand(executable));
}

public static string QuoteCommand(string path)
{
ArgumentException.ThrowIfNullOrWhiteSpace(path);
var trimmed = path.Trim();
// A path that is already quoted passes through unchanged, while a lone quote has length 1 and gets
// wrapped. For example, C:\Program Files\app.exe becomes "C:\Program Files\app.exe" so the space
// does not split the command.
if (trimmed.StartsWith('"') && trimmed.EndsWith('"') && trimmed.Length >= 2)
{
return trimmed;
}

return $"\"{trimmed}\"";
}

public static string ResolveExecutablePath(string? processPath, string baseDirectory)
{
ArgumentException.ThrowIfNullOrWhiteSpace(baseDirectory);
// Under "dotnet app.dll" the process is the host, not this app, so the exe is looked up next to
// the assembly. For example, base C:\app\ gives C:\app\ZENSANIA.ServerPortal.Client.exe.
if (!string.IsNullOrWhiteSpace(processPath)
&& !string.Equals(
Path.GetFileNameWithoutExtension(processPath),
"dotnet",
StringComparison.OrdinalIgnoreCase))
{
return Path.GetFullPath(processPath);
}

// A missing or blank process path also falls back to this base-directory lookup.
return Path.GetFullPath(Path.Combine(baseDirectory, ExecutableFileName));
}
}
