/*
 * Keeps one login session in memory and adds one to SessionVersion on each write, so TrySave can
 * refuse a session whose caller read the version before some other write.
 */
namespace ZENSANIA.ServerPortal.Client.Api.Tests;

/// <summary>In-memory ISessionStore; every write bumps the version, as TrySave's contract expects.</summary>
internal sealed class MemorySessionStore : ISessionStore
{
    private LoginResult? _session;

    public string? AccessToken => _session?.AccessToken;
    public DateTimeOffset? AccessTokenExpiresAt => _session?.ExpiresAt;
    public string? RefreshToken => _session?.RefreshToken;
    public long SessionVersion { get; private set; }

    public void Save(LoginResult session)
    {
        _session = session;
        SessionVersion++;
    }

    public bool TrySave(LoginResult session, long expectedVersion)
    {
        // A mismatch means another Save ran after the caller read the version, and the session
        // saved then is left in place.
        if (expectedVersion != SessionVersion) return false;
        Save(session);
        return true;
    }
}
