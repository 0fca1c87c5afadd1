using System.Net;
using System.Text;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using ZENSANIA.ServerPortal.Client.Api.Kiota;

namespace ZENSANIA.ServerPortal.Client.Api.Tests;

/// <summary>
/// Stands in for the ESP server behind the Kiota adapters. Replies are queued per "METHOD /path";
/// the last one repeats. Status 0 throws HttpRequestException, like an unreachable host.
/// </summary>
internal sealed class FakeEspServer : HttpMessageHandler
{
    private readonly Dictionary<string, Queue<(int Status, string? Json)>> _replies = new();

    public List<(string Route, string Query, string Body, string? Authorization, string Accept)> Requests { get; } = new();

    /// <summary>Awaited before each reply, so a test can keep a request in flight.</summary>
    public Task Hold { get; set; } = Task.CompletedTask;

    public void On(string route, params (int Status, string? Json)[] replies) => _replies[route] = new(replies);

    public int Count(string route) => Requests.Count(r => r.Route == route);

    /// <summary>Wires the clients as AppCompositionRoot does: an anonymous auth client behind the
    /// refresh coordinator, and a bearer client that refreshes through it.</summary>
    public (KiotaEspApiClient Api, TokenRefreshCoordinator Refresher) Wire(
        ISessionStore store, Action? onSessionExpired = null, TimeProvider? clock = null)
    {
        var auth = new KiotaEspApiClient(new EspApiClient(Adapter(new AnonymousAuthenticationProvider())));
        var refresher = new TokenRefreshCoordinator(store, auth, clock);
        var bearer = new BaseBearerTokenAuthenticationProvider(new TokenAccessTokenProvider(store, refresher));
        return (new KiotaEspApiClient(new EspApiClient(Adapter(bearer)), onSessionExpired, refresher), refresher);
    }

    private HttpClientRequestAdapter Adapter(IAuthenticationProvider authProvider) =>
        new(authProvider, httpClient: new HttpClient(this, disposeHandler: false)) { BaseUrl = "https://esp.test" };

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var route = $"{request.Method} {request.RequestUri!.AbsolutePath}";
        var body = request.Content is null ? "" : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add((route, request.RequestUri.Query, body, request.Headers.Authorization?.ToString(), request.Headers.Accept.ToString()));
        await Hold;

        var queue = _replies[route];
        var (status, json) = queue.Count > 1 ? queue.Dequeue() : queue.Peek();
        if (status == 0) throw new HttpRequestException("Connection refused");
        return new HttpResponseMessage((HttpStatusCode)status)
        {
            Content = json is null ? null : new StringContent(json, Encoding.UTF8, "application/json")
        };
    }
}
