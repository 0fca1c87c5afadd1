/*
 * Builds one singleton service provider and exposes it through a static accessor for code that
 * cannot receive constructor arguments. Configure registers the settings, state and token stores,
 * the authentication chain, two named HTTP clients and the punch clock services. It then loads
 * persisted state. The authenticated API client sends bearer tokens and calls back here when the
 * session expires, while the auth API client is anonymous. On expiry, tokens are cleared and the
 * login window is shown on the UI thread.
 */
using System.Net.Http;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota;
using ZENSANIA.ServerPortal.Client.Model;
using ZENSANIA.ServerPortal.Client.Services;
using ZENSANIA.ServerPortal.Client.View;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;

namespace ZENSANIA.ServerPortal.Client;

/// <summary>Constructs services. ViewModels get collaborators here rather than from DI containers inside the ViewModel.</summary>
public static class AppCompositionRoot
{
    /// <summary>
    /// Null until Configure runs; GetRequiredService throws in that state.
    /// </summary>
    private static IServiceProvider? _services;

    public static void Configure()
    {
        ServiceCollection services = new();
        services.AddSingleton<SettingsStore>();
        services.AddSingleton<ClientStateStore>();
        services.AddSingleton<TokenStore>();
        services.AddSingleton<IWindowsRunKey, RegistryWindowsRunKey>();
        services.AddSingleton<WindowsStartupService>();

        // Both interfaces resolve to the single TokenStore instance, so token reads, writes and
        // clears share one state.
        services.AddSingleton<IAccessTokenSource>(sp => sp.GetRequiredService<TokenStore>());
        services.AddSingleton<ISessionStore>(sp => sp.GetRequiredService<TokenStore>());

        // Built without a refresher or expiry callback: TokenRefreshCoordinator depends on this
        // API, so resolving ITokenRefresher here would form a dependency cycle.
        services.AddSingleton<IEspAuthApi>(CreateEspAuthApi);
        services.AddSingleton<ITokenRefresher>(sp => new TokenRefreshCoordinator(sp.GetRequiredService<ISessionStore>(), sp.GetRequiredService<IEspAuthApi>()));
        services.AddSingleton<TokenAccessTokenProvider>();
        services.AddHttpClient("esp", client => client.Timeout = TimeSpan.FromSeconds(30));
        // No timeout, because an event stream stays open indefinitely; the REST client above gives
        // up after 30 seconds.
        services.AddHttpClient("esp-sse", client =>
        {
            client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
        });
        services.AddSingleton<IEspApiClient>(CreateEspApiClient);

        services.AddSingleton<IPunchClockSession>(sp => new PunchClockSession(sp.GetRequiredService<IEspApiClient>(), SettingsStore.SettingsFolder));
        services.AddSingleton<IPunchLocationCatalog>(sp => new PunchLocationCatalog(sp.GetRequiredService<IEspApiClient>(), SettingsStore.SettingsFolder));
        services.AddSingleton<ISseClient>(CreateSseClient);

        _services = services.BuildServiceProvider();
        // Settings load first: resolving the location catalog below builds the API client, which
        // reads ApiBaseUrl from the current settings.
        _services.GetRequiredService<SettingsStore>().Load();
        _services.GetRequiredService<ClientStateStore>().Load();
        _services.GetRequiredService<TokenStore>().Load();
        _services.GetRequiredService<IPunchLocationCatalog>().Load();
        // Resolves the session eagerly so it is constructed during startup rather than on first
        // use.
        _ = _services.GetRequiredService<IPunchClockSession>();
    }

    public static T GetRequiredService<T>() where T : notnull
    {
        if (_services is null)
            throw new InvalidOperationException("AppCompositionRoot.Configure has not been called.");
        return _services.GetRequiredService<T>();
    }

    private static IEspApiClient CreateEspApiClient(IServiceProvider services)
    {
        ClientSettings settings = services.GetRequiredService<SettingsStore>().Current;
        var http = services.GetRequiredService<IHttpClientFactory>().CreateClient("esp");
        var adapter = new HttpClientRequestAdapter(new BaseBearerTokenAuthenticationProvider(services.GetRequiredService<TokenAccessTokenProvider>()), httpClient: http)
        {
            // The base URL is fixed when this singleton is created, and trailing slashes are
            // removed; later settings changes do not reach it, unlike the SSE client, which reads
            // the URL through a delegate.
            BaseUrl = settings.ApiBaseUrl.TrimEnd('/')
        };
        var kiota = new EspApiClient(adapter);
        return new KiotaEspApiClient(kiota, onSessionExpired: OnSessionExpired, refresher: services.GetRequiredService<ITokenRefresher>());
    }

    private static IEspAuthApi CreateEspAuthApi(IServiceProvider services)
    {
        ClientSettings settings = services.GetRequiredService<SettingsStore>().Current;
        var http = services.GetRequiredService<IHttpClientFactory>().CreateClient("esp");
        var adapter = new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: http)
        {
            BaseUrl = settings.ApiBaseUrl.TrimEnd('/')
        };
        var kiota = new EspApiClient(adapter);
        return new KiotaEspApiClient(kiota);
    }

    private static ISseClient CreateSseClient(IServiceProvider services)
    {
        var http = services.GetRequiredService<IHttpClientFactory>().CreateClient("esp-sse");
        IAccessTokenSource tokenSource = services.GetRequiredService<IAccessTokenSource>();
        SettingsStore settings = services.GetRequiredService<SettingsStore>();
        // The lambda reads ApiBaseUrl on each call, so this client always sees the latest
        // settings.
        return new SseClient(http, tokenSource, () => settings.Current.ApiBaseUrl, services.GetRequiredService<ITokenRefresher>());
    }

    private static void OnSessionExpired()
    {
        System.Windows.Threading.Dispatcher? dispatcher = System.Windows.Application.Current?.Dispatcher;
        // Runs inline when there is no WPF dispatcher or when already on the UI thread; otherwise
        // it is queued asynchronously so a background API call never touches windows directly.
        if (dispatcher is null || dispatcher.CheckAccess())
            ShowLoginAfterExpiry();
        else
            dispatcher.BeginInvoke((Action)ShowLoginAfterExpiry);
    }

    private static void ShowLoginAfterExpiry()
    {
        // Tokens are cleared before the login window opens, so no stale session remains.
        GetRequiredService<TokenStore>().Clear();
        WindowNavigator.ShowLogin();
    }
}
