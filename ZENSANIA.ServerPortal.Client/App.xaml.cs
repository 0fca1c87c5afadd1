/*
 * Starts the tray-resident client and keeps it running until an explicit shutdown. Startup runs in
 * a fixed order: claim single-instance ownership, build services, apply the system theme, show the
 * tray icon, then open either the login window or the status window followed by a background
 * server sync and clock-in prompt. A one-second dispatcher timer pushes the current time into the
 * punch clock session for live displays. A login-success message triggers a punch-location
 * refresh, and exit stops the timer before disposing the tray icon and instance guard.
 */
using System.Windows;
using System.Windows.Threading;
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;
using ZENSANIA.ServerPortal.Client.ViewModel;
using Wpf.Ui.Appearance;

namespace ZENSANIA.ServerPortal.Client;

public partial class App : Application
{
    private TrayIconService? _trayIcon;
    private SingleInstanceGuard? _singleInstance;
    private DispatcherTimer? _liveTimer;

    protected override void OnStartup(StartupEventArgs e)
    {
        // Closing the last window must not end the process, because the tray icon keeps the app
        // alive; shutdown happens only through explicit calls.
        ShutdownMode = ShutdownMode.OnExplicitShutdown;
        _singleInstance = new SingleInstanceGuard();
        // A false result means this process did not get the single-instance claim, so it quits
        // before any services or windows exist.
        if (!_singleInstance.TryStart(ApplicationRestart.ReplacementWaitTime(e.Args)))
        {
            Shutdown();
            return;
        }

        // Must run before any GetRequiredService call, which throws until the provider is built.
        AppCompositionRoot.Configure();
        ApplicationThemeManager.ApplySystemTheme();

        Messenger.Default.Register<NotificationMessage>(this, OnNotification);

        ViewModelLocator locator = (ViewModelLocator)Resources["Locator"];
        _trayIcon = new TrayIconService(locator.Tray, AppCompositionRoot.GetRequiredService<IPunchClockSession>(), AppCompositionRoot.GetRequiredService<SettingsStore>(), AppCompositionRoot.GetRequiredService<TokenStore>());
        _trayIcon.Show();

        SessionEnding += OnSessionEnding;

        ClientSettings settings = AppCompositionRoot.GetRequiredService<SettingsStore>().Current;
        if (settings.StartWithWindows) RefreshWindowsStartup();
        if (!AppCompositionRoot.GetRequiredService<TokenStore>().HasToken)
            WindowNavigator.ShowLogin();
        else
        {
            if (!settings.StartMinimized) WindowNavigator.ShowStatus();
            // Not awaited so startup finishes at once; the method catches its own sync failure.
            _ = SyncThenPromptClockInAsync();
        }

        _liveTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        // Each tick swallows errors, so a failing refresh never reaches the unhandled-exception
        // handler once a second.
        _liveTimer.Tick += (_, _) =>
        {
            try
            {
                AppCompositionRoot.GetRequiredService<IPunchClockSession>().RefreshLiveTimes(DateTimeOffset.Now);
            }
            catch { }
        };
        _liveTimer.Start();
    }

    private void OnNotification(NotificationMessage message)
    {
        if (message.Notification == LoginViewModel.LoginSucceededNotification)
        {
            _ = RefreshPunchLocationsAsync();
        }
    }

    protected override void OnExit(ExitEventArgs e)
    {
        _liveTimer?.Stop();
        _trayIcon?.Dispose();
        _singleInstance?.Dispose();
        base.OnExit(e);
    }

    private void OnSessionEnding(object? sender, SessionEndingCancelEventArgs e)
    {
        // Runs synchronously inside the session-ending handler, so logoff or shutdown proceeds
        // only after this call returns.
        PunchReminders.WaitForClockOutPrompt();
    }

    private void App_OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        // Marking the exception handled keeps the app alive; the message is parented to the main
        // window only when it is loaded, and a failure to show it is ignored.
        e.Handled = true;
        Window? owner = MainWindow is { IsLoaded: true } ? MainWindow : null;
        try
        {
            View.PunchClockMessageWindow.ShowOk(owner, "ZENSANIA Server Portal Client", e.Exception.Message);
        }
        catch {}
    }

    private static Task RefreshPunchLocationsAsync() => AppCompositionRoot.GetRequiredService<IPunchLocationCatalog>().RefreshAsync();

    private static void RefreshWindowsStartup()
    {
        try
        {
            AppCompositionRoot.GetRequiredService<WindowsStartupService>().Apply(startWithWindows: true);
        }
        catch
        {
            // Logon-item refresh must not block app startup or clock sync.
        }
    }

    /// <summary>Syncs the punch clock session from the server, then prompts for clock-in.</summary>
    private static async Task SyncThenPromptClockInAsync()
    {
        // Location refresh runs alongside the sync and is not awaited.
        _ = RefreshPunchLocationsAsync();
        try
        {
            await AppCompositionRoot.GetRequiredService<IPunchClockSession>().SyncAsync();
        }
        catch { return; }
        // Reached only after a successful sync, so the prompt works from server state.
        await PunchReminders.TryPromptClockInAsync();
    }
}
