namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Aggregated authentication result returned by the client login workflow when the challenge phase is already complete.
/// </summary>
public sealed class LoginResult
{
    /// <summary>
    /// Gets the bearer access token.
    /// </summary>
    public required string AccessToken { get; init; }

    /// <summary>
    /// Gets the expiration time of the access token.
    /// </summary>
    public required DateTimeOffset ExpiresAt { get; init; }

    /// <summary>
    /// Gets the refresh token, if any.
    /// </summary>
    public string? RefreshToken { get; init; }

    /// <summary>
    /// Gets the expiration time of the refresh token, if any.
    /// </summary>
    public DateTimeOffset? RefreshTokenExpiresAt { get; init; }

    /// <summary>
    /// Gets the resolved user name.
    /// </summary>
    public string? Username { get; init; }

    /// <summary>
    /// Gets the resolved display name.
    /// </summary>
    public string? DisplayName { get; init; }
}
