namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// The user's settings as SettingsStore persists them; callers change them in place and then save.
/// </summary>
public sealed class ClientSettings
{
    /// <summary>
    /// The library's local development address, also the example the settings window gives.
    /// </summary>
    public string ApiBaseUrl { get; set; } = "http://localhost:5000";

    /// <summary>
    /// Null is the settings window's "Last used" choice.
    /// </summary>
    public int? DefaultPunchLocationId { get; set; }
    public int? LastPunchLocationId { get; set; }
    public string LastUsername { get; set; } = string.Empty;
    public bool PromptClockInOnStart { get; set; }
    public bool PromptClockOutOnExit { get; set; }
    public bool StartMinimized { get; set; }
    public bool StartWithWindows { get; set; }
    public TrayClickAction TrayDoubleClick { get; set; }
    public TrayClickAction TrayLeftClick { get; set; }
    public TrayClickAction TrayMiddleClick { get; set; }
    public bool UseStatusTrayIcon { get; set; }
}

/// <summary>
/// What a tray click opens; OpenContactList is the status window.
/// </summary>
public enum TrayClickAction
{
    None,
    OpenContactList,
    OpenPunchClock
}
