namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Source of the current access token, read for every request; null when no session is stored.
/// </summary>
public interface IAccessTokenSource
{
    string? AccessToken { get; }
}
