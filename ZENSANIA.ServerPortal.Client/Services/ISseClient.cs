namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Reads server-sent event streams of the ESP API.
/// </summary>
public interface ISseClient
{
    /// <summary>
    /// Yields each frame of the stream at path (relative to the API's base URL) until the server
    /// closes it or the token is cancelled.
    /// </summary>
    IAsyncEnumerable<SseMessage> ReadAsync(string path, CancellationToken cancellationToken = default);
}
