/*
 * Opens and hides the app's windows, keeping one cached instance of each so that reopening shows
 * the same window. Show creates a window on first use, restores it from minimized and activates
 * it. The status window also restores its saved bounds when first created and notifies its view
 * model each time it is shown.
 */
using ZENSANIA.ServerPortal.Client.View;
using ZENSANIA.ServerPortal.Client.ViewModel;

namespace ZENSANIA.ServerPortal.Client.Services;

public static class WindowNavigator
{
private static LoginWindow? _login;
private static PunchClockWindow? _punchClock;
private static SettingsWindow? _settings;
private static StatusWindow? _status;

public static void Exit()
{
// Fire-and-forget: the clock-out prompt runs first, then the application shuts down. Shutdown
// below skips the prompt.
_ = ExitAsync();
}

private static async Task ExitAsync()
{
await PunchReminders.PromptClockOutBeforeExitAsync().ConfigureAwait(true);
System.Windows.Application.Current?.Shutdown();
}

public static void Shutdown()
{
System.Windows.Application.Current?.Shutdown();
}

public static void HideLogin()
{
_login?.Hide();
}

public static void HideSettings()
{
_settings?.Hide();
}

public static void SaveStatusBounds(System.Windows.Window window)
{
ArgumentNullException.ThrowIfNull(window);
var store = AppCompositionRoot.GetRequiredService<ClientStateStore>();
store.Current.StatusWindow = new WindowBoundsState
{
Left = window.Left,
Top = window.Top,
Width = window.Width,
Height = window.Height
};
store.Save();
}

public static void ShowLogin()
{
Show(ref _login, static () => new LoginWindow());
}

public static void ShowPunchClock()
{
Show(ref _punchClock, static () => new PunchClockWindow());
}

public static void ShowSettings()
{
Show(ref _settings, static () => new SettingsWindow());
}

public static void ShowStatus()
{
var createdNow = _status is null;
_status ??= new StatusWindow();
if (createdNow)
{
// Placement runs only for a newly created window, so a hidden window reopens where the user left
// it.
RestoreOrPlaceStatus(_status);
}

Show(ref _status, () => _status);

if (_status is { DataContext: StatusViewModel vm })
{
vm.OnShown();
}
}

private static void ClampToWorkArea(System.Windows.Window window)
{
var area = System.Windows.SystemParameters.WorkArea;
// Size is clamped before position, so the shifts below always fit. With a 1920-wide area, a window
// at Left 1800 with Width 400 moves to Left 1520.
if (window.Width > area.Width)
{
window.Width = area.Width;
}

if (window.Height > area.Height)
{
window.Height = area.Height;
}

if (window.Left < area.Left)
{
window.Left = area.Left;
}

if (window.Top < area.Top)
{
window.Top = area.Top;
}

if (window.Left + window.Width > area.Right)
{
window.Left = area.Right - window.Width;
}

if (window.Top + window.Height > area.Bottom)
{
window.Top = area.Bottom - window.Height;
}
}

private static void PositionNearTray(System.Windows.Window window)
{
var area = System.Windows.SystemParameters.WorkArea;
// Places the window 12 pixels in from the work area's bottom-right corner. For example, area Right
// 1920 and Width 400 give Left 1508.
window.Left = area.Right - window.Width - 12;
window.Top = area.Bottom - window.Height - 12;
}

private static void RestoreOrPlaceStatus(System.Windows.Window window)
{
var bounds = AppCompositionRoot.GetRequiredService<ClientStateStore>().Current.StatusWindow;
// Missing bounds, or a saved size under 100 in either dimension, count as unusable.
if (bounds is null || bounds.Width < 100 || bounds.Height < 100)
{
PositionNearTray(window);
return;
}

window.Left = bounds.Left;
window.Top = bounds.Top;
window.Width = bounds.Width;
window.Height = bounds.Height;
ClampToWorkArea(window);
}

private static void Show<TWindow>(ref TWindow? window, Func<TWindow> factory, bool nearTray = false) where TWindow : System.Windows.Window
{
window ??= factory();

if (nearTray)
{
PositionNearTray(window);
}

if (window.WindowState == System.Windows.WindowState.Minimized)
{
window.WindowState = System.Windows.WindowState.Normal;
}

window.Show();
window.Activate();
}
}
