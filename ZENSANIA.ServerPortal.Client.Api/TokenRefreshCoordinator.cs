namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Race-safe, single-flight refresh for the UI session. One in-flight refresh serves
/// every concurrent caller; on success the rotated session is committed atomically
/// through the store's version check. Callers then read the fresh token.
/// </summary>
public sealed class TokenRefreshCoordinator : ITokenRefresher
{
    private static readonly TimeSpan RefreshLead = TimeSpan.FromMinutes(2);
    private static readonly TimeSpan MinimumRefreshInterval = TimeSpan.FromSeconds(30);
    // Bounds one refresh HTTP attempt, so an unresponsive refresh endpoint cannot
    // hold the gate indefinitely.
    private static readonly TimeSpan RefreshTimeout = TimeSpan.FromSeconds(30);

    private readonly SemaphoreSlim _gate = new(1, 1);
    private readonly IEspAuthApi _authApi;
    private readonly TimeProvider _clock;
    private readonly ISessionStore _store;
    private DateTimeOffset _lastRenewedAt = DateTimeOffset.MinValue;

    public TokenRefreshCoordinator(ISessionStore store, IEspAuthApi authApi, TimeProvider? clock = null)
    {
        _store = store;
        _authApi = authApi;
        _clock = clock ?? TimeProvider.System;
    }

    public async Task EnsureFreshAsync(CancellationToken cancellationToken = default)
    {
        if (NeedsRefresh()) await TryRefreshAsync(cancellationToken).ConfigureAwait(false);
    }

    public async Task<bool> TryRefreshAsync(CancellationToken cancellationToken = default)
    {
        // Capture the token lifetime this caller knows; if it changed while waiting
        // for the gate, another caller has already refreshed.
        var expiryBeforeWaiting = _store.AccessTokenExpiresAt;
        await _gate.WaitAsync(cancellationToken).ConfigureAwait(false);
        var renewalOwnsGate = false;
        try
        {
            var versionBefore = _store.SessionVersion;
            var refreshToken = _store.RefreshToken;
            if (refreshToken is null) return false;
            // A changed expiry means another caller refreshed while this one waited, so the new
            // token is reused instead of spending the refresh token again.
            if (_store.AccessTokenExpiresAt != expiryBeforeWaiting) return true;

            var renewal = RenewAsync(refreshToken, versionBefore);
            // From here the renewal task owns the gate and releases it itself; the finally below
            // must not release it a second time.
            renewalOwnsGate = true;
            // Cancelling this wait abandons only this caller; the renewal keeps running and still
            // releases the gate when it ends.
            return await renewal.WaitAsync(cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            if (!renewalOwnsGate) _gate.Release();
        }
    }

    private async Task<bool> RenewAsync(string refreshToken, long versionBefore)
    {
        try
        {
            // The HTTP attempt cannot change store state, so it may outlive a caller
            // cancellation. Its bounded task, not that caller, releases the gate.
            using var timeout = new CancellationTokenSource(RefreshTimeout);
            var result = await _authApi.RefreshAsync(refreshToken, timeout.Token).ConfigureAwait(false);
            // A null result still counts as success when the session moved on meanwhile, for
            // example through a new login, and holds a token.
            if (result is null) return _store.SessionVersion != versionBefore && _store.AccessToken is not null;
            // A rejected save means the session version moved during the request; the rotated
            // tokens are dropped and whatever the store now holds is used.
            if (!_store.TrySave(result, versionBefore)) return _store.AccessToken is not null;
            // Recording the time enables the 30 second throttle in NeedsRefresh, so an expiry the
            // server keeps within the lead window cannot trigger a refresh on every call.
            _lastRenewedAt = _clock.GetUtcNow();
            return true;
        }
        finally
        {
            _gate.Release();
        }
    }

    /// <summary>
    /// Refresh when the expiry is unknown or within two minutes, e.g. a token expiring at 10:01:30
    /// is refreshed by a call at 10:00:00, but never within 30 seconds of the last successful
    /// renewal.
    /// </summary>
    private bool NeedsRefresh() =>
        _store.RefreshToken is not null &&
        _clock.GetUtcNow() - _lastRenewedAt >= MinimumRefreshInterval &&
        (_store.AccessTokenExpiresAt is null || _store.AccessTokenExpiresAt <= _clock.GetUtcNow() + RefreshLead);
}
