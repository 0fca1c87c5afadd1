using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using ZENSANIA.ServerPortal.Client.Api;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Reads text/event-stream responses with the session's bearer token over a client that has no
/// timeout, because a stream stays open as long as the server keeps sending.
/// </summary>
public sealed class SseClient : ISseClient
{
    private readonly Func<string> _baseUrl;
    private readonly HttpClient _http;
    private readonly ITokenRefresher _refresher;
    private readonly IAccessTokenSource _tokenSource;

    public SseClient(HttpClient http, IAccessTokenSource tokenSource, Func<string> baseUrl, ITokenRefresher refresher)
    {
        _http = http;
        _tokenSource = tokenSource;
        _baseUrl = baseUrl;
        _refresher = refresher;
    }

    public async IAsyncEnumerable<SseMessage> ReadAsync(string path, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var response = await SendAsync(path, cancellationToken).ConfigureAwait(false);
        // An expired token is renewed once and the request sent again, as the API client does.
        if (response.StatusCode == HttpStatusCode.Unauthorized && await _refresher.TryRefreshAsync(cancellationToken).ConfigureAwait(false))
        {
            response.Dispose();
            response = await SendAsync(path, cancellationToken).ConfigureAwait(false);
        }

        using (response)
        {
            response.EnsureSuccessStatusCode();
            using var reader = new StreamReader(await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false));
            string? id = null;
            string? eventType = null;
            var data = new List<string>();
            while (await reader.ReadLineAsync(cancellationToken).ConfigureAwait(false) is { } line)
            {
                // A blank line ends a frame; a frame without data is dropped, as the SSE rules say.
                if (line.Length == 0)
                {
                    if (data.Count > 0)
                    {
                        yield return new SseMessage { Id = id, EventType = eventType ?? "message", Data = string.Join("\n", data) };
                    }

                    (id, eventType) = (null, null);
                    data.Clear();
                    continue;
                }

                // Lines starting with a colon are comments, e.g. keep-alives.
                if (line[0] == ':')
                {
                    continue;
                }

                var colon = line.IndexOf(':');
                var field = colon < 0 ? line : line[..colon];
                var value = colon < 0 ? string.Empty : line[(colon + 1)..];
                value = value.StartsWith(' ') ? value[1..] : value;
                switch (field)
                {
                    case "id":
                        id = value;
                        break;
                    case "event":
                        eventType = value;
                        break;
                    case "data":
                        data.Add(value);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The base URL and the token are read per request, so a changed setting or a renewed token is
    /// used by the next one.
    /// </summary>
    private Task<HttpResponseMessage> SendAsync(string path, CancellationToken cancellationToken)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, $"{_baseUrl().TrimEnd('/')}/{path.TrimStart('/')}");
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("text/event-stream"));
        if (_tokenSource.AccessToken is { } token)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        // Headers only: the body is the open-ended stream read line by line above.
        return _http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
    }
}
