namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Coordinates access-token refreshes so that concurrent callers do not
/// exchange the same one-time refresh token twice.
/// </summary>
public interface ITokenRefresher
{
    /// <summary>
    /// Refreshes the access token if it's within the early-refresh window.
    /// </summary>
    Task EnsureFreshAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Refreshes unconditionally. Returns whether the refresh succeeded.
    /// </summary>
    Task<bool> TryRefreshAsync(CancellationToken cancellationToken = default);
}
