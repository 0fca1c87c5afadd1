using System.Net;
using System.Text;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota;

namespace ZENSANIA.ServerPortal.Client.Tests;

/// <summary>
/// Answers "METHOD /path" with canned JSON behind the real Kiota client; anything else is a 404.
/// </summary>
internal sealed class FakeServer : HttpMessageHandler
{
    public Dictionary<string, (HttpStatusCode Status, string Json)> Routes { get; } = [];

    public List<string> Requests { get; } = [];

    public IEspApiClient CreateClient() => new KiotaEspApiClient(new EspApiClient(
        new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: new HttpClient(this)) { BaseUrl = "http://esp.test" }));

    public void Answer(string route, string json, HttpStatusCode status = HttpStatusCode.OK) => Routes[route] = (status, json);

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // A short wait keeps calls in flight long enough for concurrent callers to overlap.
        await Task.Delay(10, cancellationToken);
        var route = $"{request.Method} {request.RequestUri!.AbsolutePath}";
        var body = request.Content is null ? string.Empty : await request.Content.ReadAsStringAsync(cancellationToken);
        lock (Requests)
        {
            Requests.Add($"{route} {body}".TrimEnd());
        }

        return Routes.TryGetValue(route, out var answer)
            ? new HttpResponseMessage(answer.Status) { Content = new StringContent(answer.Json, Encoding.UTF8, "application/json") }
            : new HttpResponseMessage(HttpStatusCode.NotFound);
    }
}

/// <summary>
/// A fresh folder under the temp path per test class instance, deleted afterwards.
/// </summary>
public abstract class TempFolderTest : IDisposable
{
    protected string Folder { get; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        if (Directory.Exists(Folder))
        {
            Directory.Delete(Folder, recursive: true);
        }
    }
}
