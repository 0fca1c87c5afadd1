/*
 * Hands out one shared instance of each view model, built on first property read from services
 * resolved through AppCompositionRoot. The backing fields are static, so every locator instance
 * returns the same objects. Services are therefore looked up when a property is first read, not
 * when a locator is constructed. After that first read, the stored instance is returned without
 * consulting the composition root again.
 */
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

public class ViewModelLocator
{
    /// <summary>
    /// One lock guards all five fields, so creating any view model also blocks reads of the others
    /// until it finishes.
    /// </summary>
    private static readonly object SyncRoot = new();
    private static LoginViewModel? _login;
    private static PunchClockViewModel? _punchClock;
    private static SettingsViewModel? _settings;
    private static StatusViewModel? _status;
    private static TrayViewModel? _tray;

    public LoginViewModel Login
    {
        get
        {
            // Check and assignment happen under the lock, so two threads reading at once cannot
            // build two instances.
            lock (SyncRoot)
            {
                return _login ?? (_login = new LoginViewModel(
                           AppCompositionRoot.GetRequiredService<Api.IEspAuthApi>(),
                           AppCompositionRoot.GetRequiredService<SettingsStore>(),
                           AppCompositionRoot.GetRequiredService<TokenStore>(),
                           AppCompositionRoot.GetRequiredService<IPunchClockSession>()));
            }
        }
    }

    public PunchClockViewModel PunchClock
    {
        get
        {
            lock (SyncRoot)
            {
                // PunchClock receives the API client, session, location catalog and settings
                // store, resolved at this first read.
                return _punchClock ?? (_punchClock = new PunchClockViewModel(
                           AppCompositionRoot.GetRequiredService<Api.IEspApiClient>(),
                           AppCompositionRoot.GetRequiredService<IPunchClockSession>(),
                           AppCompositionRoot.GetRequiredService<IPunchLocationCatalog>(),
                           AppCompositionRoot.GetRequiredService<SettingsStore>()));
            }
        }
    }

    public SettingsViewModel Settings
    {
        get
        {
            lock (SyncRoot)
            {
                // Settings takes the most services of any view model here, and all six must
                // resolve for the first read to succeed.
                return _settings ?? (_settings = new SettingsViewModel(
                           AppCompositionRoot.GetRequiredService<SettingsStore>(),
                           AppCompositionRoot.GetRequiredService<ClientStateStore>(),
                           AppCompositionRoot.GetRequiredService<WindowsStartupService>(),
                           AppCompositionRoot.GetRequiredService<TokenStore>(),
                           AppCompositionRoot.GetRequiredService<Api.IEspAuthApi>(),
                           AppCompositionRoot.GetRequiredService<IPunchLocationCatalog>()));
            }
        }
    }

    public StatusViewModel Status
    {
        get
        {
            lock (SyncRoot)
            {
                // Status receives a ClientStateStore, which is the same service type Settings
                // receives above.
                return _status ?? (_status = new StatusViewModel(
                           AppCompositionRoot.GetRequiredService<Api.IEspApiClient>(),
                           AppCompositionRoot.GetRequiredService<TokenStore>(),
                           AppCompositionRoot.GetRequiredService<IPunchClockSession>(),
                           AppCompositionRoot.GetRequiredService<ClientStateStore>()));
            }
        }
    }


    public TrayViewModel Tray
    {
        get
        {
            lock (SyncRoot)
            {
                // Tray needs no services but is still created under the shared lock.
                return _tray ?? (_tray = new TrayViewModel());
            }
        }
    }
}
