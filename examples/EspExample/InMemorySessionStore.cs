using ZENSANIA.ServerPortal.Client.Api;

namespace EspExample;

/// <summary>
/// Keeps the session in memory only; the app's TokenStore also persists it, which a one-off
/// console session does not need.
/// </summary>
public sealed class InMemorySessionStore : ISessionStore
{
    private readonly Lock _lock = new();
    private LoginResult? _session;

    public string? AccessToken => _session?.AccessToken;

    public DateTimeOffset? AccessTokenExpiresAt => _session?.ExpiresAt;

    public string? RefreshToken => _session?.RefreshToken;

    public long SessionVersion { get; private set; }

    public void Save(LoginResult session)
    {
        lock (_lock)
        {
            _session = session;
            SessionVersion++;
        }
    }

    public bool TrySave(LoginResult session, long expectedVersion)
    {
        // Compare-and-set, so a refresh that raced a new sign-in does not overwrite it.
        lock (_lock)
        {
            if (SessionVersion != expectedVersion)
            {
                return false;
            }

            _session = session;
            SessionVersion++;
            return true;
        }
    }
}
