using ZENSANIA.ServerPortal.Client.Api;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// The punch locations the user can clock in at. Changed can be raised on any thread.
/// </summary>
public interface IPunchLocationCatalog
{
    event EventHandler? Changed;

    IReadOnlyList<PunchLocationOption> Locations { get; }

    string? FindName(int locationId);

    /// <summary>
    /// Reads the list last fetched, so it is there before the first refresh.
    /// </summary>
    void Load();

    Task RefreshAsync();

    /// <summary>
    /// The first of chosen, last and default that is in the list; otherwise the location flagged
    /// default, then the first one; null with no locations.
    /// </summary>
    int? ResolveSelection(int? chosen, int? lastPunchLocationId, int? defaultPunchLocationId);
}
