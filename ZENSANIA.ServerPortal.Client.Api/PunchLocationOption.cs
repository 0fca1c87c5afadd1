namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Represents one punch location available to the authenticated user.
/// </summary>
/// <param name="Id">The punch location identifier.</param>
/// <param name="Name">The display name.</param>
/// <param name="IsDefault">A value indicating whether the location is the default selection.</param>
public sealed record PunchLocationOption(
    int Id,
    string Name,
    bool IsDefault);
