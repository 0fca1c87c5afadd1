namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Auth-facing subset of the BFF:
///   - Login returns either a "Success" or a "TwoFactorRequired" shape.
///   - Refresh and logout operate on the refresh token.
///
/// The punch endpoints live in <see cref="IEspApiClient"/>.
/// </summary>
public interface IEspAuthApi
{
    /// <summary>Logs in with user name and password. Returns either a completed session
    /// or a pending two-factor challenge.</summary>
    Task<LoginAttempt> LoginAsync(string username, string password, CancellationToken cancellationToken = default);

    /// <summary>
    /// Completes a deferred login by exchanging the TOTP code for a session.
    /// </summary>
    Task<LoginResult> CompleteTwoFactorLoginAsync(string challengeToken, string code, CancellationToken cancellationToken = default);

    /// <summary>Exchanges the refresh token for a fresh access token.</summary>
    Task<LoginResult> RefreshAsync(string refreshToken, CancellationToken cancellationToken = default);

    /// <summary>Revokes the refresh token.</summary>
    Task LogoutAsync(string refreshToken, CancellationToken cancellationToken = default);
}
