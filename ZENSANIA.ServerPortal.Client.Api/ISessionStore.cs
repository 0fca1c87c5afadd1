namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Holder of the current session: access-token expiry, refresh token and a
/// version counter used to install refreshed tokens safely.
/// </summary>
public interface ISessionStore : IAccessTokenSource
{
    /// <summary>
    /// Null when no session is stored. A refresh is due once the current time enters the
    /// early-refresh window before this instant.
    /// </summary>
    DateTimeOffset? AccessTokenExpiresAt { get; }
    string? RefreshToken { get; }

    /// <summary>
    /// Session version counter. A caller captures this before starting a refresh
    /// and passes it to <see cref="TrySave"/> when installing the fresh tokens; a mismatch
    /// means the session changed during the refresh window.
    /// </summary>
    long SessionVersion { get; }

    /// <summary>
    /// Unconditional write that ignores SessionVersion; refreshed tokens go through TrySave
    /// instead.
    /// </summary>
    void Save(LoginResult session);

    /// <summary>
    /// Compare-And-Set write. Writes only if
    /// <paramref name="expectedVersion"/> equals the current <see cref="SessionVersion"/>;
    /// returns true on write, false on version mismatch.
    /// </summary>
    bool TrySave(LoginResult session, long expectedVersion);
}
