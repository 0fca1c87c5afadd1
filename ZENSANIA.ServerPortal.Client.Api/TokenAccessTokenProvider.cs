using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;

namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Kiota <see cref="IAccessTokenProvider"/> backed by the UI's
/// <see cref="IAccessTokenSource"/>. On likely expiry it lets
/// <see cref="TokenRefreshCoordinator"/> perform the race-safe single-flight refresh,
/// then always supplies the freshest token — including a just-rotated one — for the
/// current call.
/// </summary>
public sealed class TokenAccessTokenProvider : IAccessTokenProvider
{
    private readonly ITokenRefresher? _refresher;
    private readonly IAccessTokenSource _tokenSource;

    public TokenAccessTokenProvider(IAccessTokenSource tokenSource, ITokenRefresher? refresher = null)
    {
        _tokenSource = tokenSource;
        _refresher = refresher;
        // An empty host list means Kiota's validator accepts every host, so the token is offered
        // for any request URI this provider is asked about.
        AllowedHostsValidator = new AllowedHostsValidator(Array.Empty<string>());
    }

    public AllowedHostsValidator AllowedHostsValidator { get; }

    public async Task<string> GetAuthorizationTokenAsync(
        Uri uri,
        Dictionary<string, object>? additionalAuthenticationContext = null,
        CancellationToken cancellationToken = default)
    {
        // With no refresher the provider only relays whatever token the source holds.
        if (_refresher is not null)
        {
            // Refresh trouble must never fail a call that may still succeed with the
            // session's current token (e.g. a transient blip while still valid).
            try { await _refresher.EnsureFreshAsync(cancellationToken).ConfigureAwait(false); }
            catch (Exception ex) when (ex is not OperationCanceledException) { }
        }

        // Without a session token an empty string is returned rather than null; Kiota then sends
        // no Authorization header.
        return _tokenSource.AccessToken ?? string.Empty;
    }
}
