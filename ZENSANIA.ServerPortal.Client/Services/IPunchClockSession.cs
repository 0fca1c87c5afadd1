namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// The signed-in user's punch-clock day, shared by the tray, the punch clock and the status window.
/// Changed can be raised on any thread.
/// </summary>
public interface IPunchClockSession
{
    event EventHandler? Changed;

    PunchClockSnapshot Snapshot { get; }

    void DiscardNoteDraft();

    /// <summary>
    /// Drops local state, the note draft included, and loads the server's.
    /// </summary>
    Task ReloadFromServerAsync();

    /// <summary>
    /// Called every second; recomputes the live times without a request and starts the periodic
    /// poll when it is due.
    /// </summary>
    void RefreshLiveTimes(DateTimeOffset now);

    /// <summary>
    /// Throws InvalidOperationException when today has no punch day to save the note on.
    /// </summary>
    Task SaveNoteAsync();

    void SetNoteDraft(string note);

    /// <summary>
    /// Loads today from the server; calls made while one is running share its request.
    /// </summary>
    Task SyncAsync();
}
