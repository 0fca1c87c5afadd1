namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Represents the current punch status snapshot for the authenticated user.
/// </summary>
public sealed class PunchStatusSnapshot
{
    /// <summary>
    /// Gets the display name for the current user.
    /// </summary>
    public string? UserDisplayName { get; init; }

    /// <summary>
    /// Gets the status text.
    /// </summary>
    public string StatusText { get; init; } = "Unknown";
}
