using Microsoft.Win32;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// HKEY_CURRENT_USER\...\Run: Windows starts each command listed there when the user logs on.
/// </summary>
public sealed class RegistryWindowsRunKey : IWindowsRunKey
{
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";

    public void DeleteValue(string name)
    {
        using var key = Registry.CurrentUser.OpenSubKey(RunKeyPath, writable: true);
        key?.DeleteValue(name, throwOnMissingValue: false);
    }

    public void SetValue(string name, string value)
    {
        using var key = Registry.CurrentUser.CreateSubKey(RunKeyPath);
        key.SetValue(name, value);
    }
}
