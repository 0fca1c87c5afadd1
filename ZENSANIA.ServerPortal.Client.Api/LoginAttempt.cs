namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Represents the outcome of a client login request.
/// </summary>
public sealed class LoginAttempt
{
    /// <summary>
    /// Gets a value indicating whether a second-factor verification step is required before the session becomes active.
    /// </summary>
    public bool RequiresTwoFactor { get; init; }

    /// <summary>
    /// Gets the challenge token for the follow-up verification request.
    /// </summary>
    public string? ChallengeToken { get; init; }

    /// <summary>
    /// Gets the completed session when no second factor is required.
    /// </summary>
    public LoginResult? Session { get; init; }
}
