/*
 * Owns the system tray icon, along with its context menu, click commands, tooltip and a
 * status-coloured icon. The constructor loads a default icon and a glyph bitmap, then subscribes
 * to session changes and settings saves. Both route through the UI thread to Apply, which asks
 * TrayStatusIconMapper for a state and shows either the default icon or a recoloured copy of the
 * glyph. Dispose detaches the events before releasing the icons and the bitmap.
 */
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ZENSANIA.ServerPortal.Client.ViewModel;
using H.NotifyIcon;
using Application = System.Windows.Application;

namespace ZENSANIA.ServerPortal.Client.Services;

public sealed class TrayIconService : IDisposable
{
private readonly IPunchClockSession _session;
private readonly SettingsStore _settingsStore;
private readonly TokenStore _tokenStore;
private readonly TrayViewModel _tray;
private readonly TaskbarIcon _notifyIcon;
private readonly Icon _defaultIcon;
private readonly Bitmap _glyph;
/// <summary>
/// Kept open for the glyph's whole lifetime, because a GDI+ Bitmap built from a stream needs that
/// stream to stay open.
/// </summary>
private readonly MemoryStream _glyphStream;
private Icon? _tintedIcon;
/// <summary>
/// Last applied state. It is null at start, so the first Apply always updates the icon.
/// </summary>
private TrayStatusIconMapper.TrayStatusIconState? _applied;

public TrayIconService(TrayViewModel tray,
IPunchClockSession session,
SettingsStore settingsStore,
TokenStore tokenStore)
{
_session = session;
_settingsStore = settingsStore;
_tokenStore = tokenStore;
_tray = tray;
_defaultIcon = LoadTrayIcon();
_glyphStream = LoadGlyphStream();
_glyph = new Bitmap(_glyphStream);

_notifyIcon = new TaskbarIcon
{
ToolTipText = TrayStatusIconMapper.DefaultToolTip,
Icon = _defaultIcon,
ContextMenu = BuildMenu(tray)
};

ApplyClickCommands();

_session.Changed += OnSessionChanged;
_settingsStore.Saved += OnSettingsSaved;
Apply();
}

public void Dispose()
{
// Events are detached first so that no new Apply starts while the icons below are freed.
_session.Changed -= OnSessionChanged;
_settingsStore.Saved -= OnSettingsSaved;
_notifyIcon.Dispose();
_tintedIcon?.Dispose();
_defaultIcon.Dispose();
_glyph.Dispose();
_glyphStream.Dispose();
}

public void Show()
{
_notifyIcon.ForceCreate();
}

private void OnSessionChanged(object? sender, EventArgs e)
{
RunOnUiThread(Apply);
}

private void OnSettingsSaved(object? sender, EventArgs e)
{
RunOnUiThread(ApplySavedSettings);
}

private void ApplyClickCommands()
{
var settings = _settingsStore.Current;
_notifyIcon.LeftClickCommand = ResolveClick(settings.TrayLeftClick);
_notifyIcon.DoubleClickCommand = ResolveClick(settings.TrayDoubleClick);
_notifyIcon.MiddleClickCommand = ResolveClick(settings.TrayMiddleClick);
}

private void ApplySavedSettings()
{
ApplyClickCommands();
Apply();
}

private void Apply()
{
var state = TrayStatusIconMapper.Map(
_settingsStore.Current.UseStatusTrayIcon,
_tokenStore.HasToken,
_session.Snapshot);

// The state is a record, so equal values compare equal and repeated change events skip the icon
// rebuild.
if (_applied == state)
{
return;
}

_applied = state;
_notifyIcon.ToolTipText = state.ToolTipText;

if (state.UseDefaultIcon || state.Tone is null)
{
_notifyIcon.Icon = _defaultIcon;
DisposeTinted();
return;
}

var icon = CreateTintedIcon(state.Tone.Value);
// A null result means the palette colour resource was not found, so the default icon is shown
// instead.
if (icon is null)
{
_notifyIcon.Icon = _defaultIcon;
DisposeTinted();
return;
}

// The new icon is assigned before the old one is disposed, so the tray never holds a disposed
// icon.
var previous = _tintedIcon;
_tintedIcon = icon;
_notifyIcon.Icon = icon;
previous?.Dispose();
}

private static Icon BitmapToIcon(Bitmap bitmap)
{
// GetHicon allocates an unmanaged handle. The clone copies the icon so that handle can be
// destroyed in finally.
var hIcon = bitmap.GetHicon();
try
{
using var icon = Icon.FromHandle(hIcon);
return (Icon)icon.Clone();
}
finally
{
DestroyIcon(hIcon);
}
}

private static ContextMenu BuildMenu(TrayViewModel tray)
{
var menu = new ContextMenu();
menu.Items.Add(new MenuItem { Header = "Status", Command = tray.ShowStatus });
menu.Items.Add(new MenuItem { Header = "Punch Clock", Command = tray.ShowPunchClock });
menu.Items.Add(new MenuItem { Header = "Settings", Command = tray.ShowSettings });
menu.Items.Add(new Separator());
menu.Items.Add(new MenuItem { Header = "Exit", Command = tray.Exit });
return menu;
}

private Icon? CreateTintedIcon(PunchClockHeaderTone tone)
{
var fill = ResolvePaletteColor(tone);
if (fill is null)
{
return null;
}

using var tinted = (Bitmap)_glyph.Clone();
TintFill(tinted, fill.Value);
return BitmapToIcon(tinted);
}

private void DisposeTinted()
{
_tintedIcon?.Dispose();
_tintedIcon = null;
}

private static MemoryStream LoadGlyphStream()
{
using var resource = (Application.GetResourceStream(new Uri("pack://application:,,,/Resources/app.png"))
?? throw new InvalidOperationException("Tray icon resource Resources/app.png was not found.")).Stream;
// The resource stream is disposed on return, so its bytes are copied into a rewound MemoryStream
// that the caller keeps.
var buffer = new MemoryStream();
resource.CopyTo(buffer);
buffer.Position = 0;
return buffer;
}

private static Icon LoadTrayIcon()
{
var processPath = Environment.ProcessPath;
if (!string.IsNullOrWhiteSpace(processPath))
{
var extracted = Icon.ExtractAssociatedIcon(processPath);
if (extracted is not null)
{
return extracted;
}
}

using var resource = (Application.GetResourceStream(new Uri("pack://application:,,,/Resources/app.ico"))
?? throw new InvalidOperationException("Tray icon resource Resources/app.ico was not found.")).Stream;
var buffer = new MemoryStream();
resource.CopyTo(buffer);
buffer.Position = 0;
using var icon = new Icon(buffer);
return (Icon)icon.Clone(); // caller owns this; also independent of the stream's lifetime
}

/// <summary>
/// Click settings other than the two open actions leave that click with no command.
/// </summary>
private ICommand? ResolveClick(TrayClickAction action) => action switch
{
TrayClickAction.OpenContactList => _tray.ShowStatus,
TrayClickAction.OpenPunchClock => _tray.ShowPunchClock,
_ => null
};

private static System.Drawing.Color? ResolvePaletteColor(PunchClockHeaderTone tone)
{
// Every other tone value falls to the red palette key.
var key = tone switch
{
PunchClockHeaderTone.Success => "PaletteGreenColor",
PunchClockHeaderTone.Caution => "PaletteYellowColor",
PunchClockHeaderTone.Warning => "PaletteOrangeColor",
_ => "PaletteRedColor"
};

// Returns null when there is no application or the key is missing or not a WPF colour. WPF and GDI
// colours are different types, so the channels are copied across.
if (Application.Current?.TryFindResource(key) is System.Windows.Media.Color color)
{
return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
}

return null;
}

private static void RunOnUiThread(Action action)
{
var dispatcher = Application.Current?.Dispatcher;
if (dispatcher is null || dispatcher.CheckAccess())
{
action();
return;
}

// BeginInvoke queues the work and returns at once, unlike the blocking Invoke used for property
// changes.
dispatcher.BeginInvoke(action);
}

private static void TintFill(Bitmap bitmap, System.Drawing.Color fill)
{
for (var y = 0; y < bitmap.Height; y++)
{
for (var x = 0; x < bitmap.Width; x++)
{
var pixel = bitmap.GetPixel(x, y);
if (pixel.A == 0)
{
continue;
}

// Keep high-contrast glyph strokes; tint mid/dark fill art.
if (pixel.R < 230 || pixel.G < 230 || pixel.B < 230)
{
// A pixel keeps its colour only when all three channels are at least 230. For example, (240, 250,
// 235) stays, while (240, 100, 240) takes the fill colour with its alpha preserved.
bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(pixel.A, fill.R, fill.G, fill.B));
}
}
}
}

[DllImport("user32.dll", SetLastError = true)]
private static extern bool DestroyIcon(IntPtr handle);
}
