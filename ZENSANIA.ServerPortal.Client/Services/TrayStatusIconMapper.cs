/*
 * Turns the status-icon setting, the login state and the punch-clock snapshot into the tray's icon
 * choice, tone and tooltip.
 */
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Services;

public static class TrayStatusIconMapper
{
public const string DefaultToolTip = "ZENSANIA Server Portal Client";

public static TrayStatusIconState Map(bool useStatusIcon, bool hasToken, PunchClockSnapshot snapshot)
{
ArgumentNullException.ThrowIfNull(snapshot);

// With the setting off or no token, the default icon and plain tooltip are used and the snapshot's
// contents are not read, though a null snapshot still throws above.
if (!useStatusIcon || !hasToken)
{
return new TrayStatusIconState(true, null, DefaultToolTip);
}

var marker = PunchStatusListCalculator.ResolveMarker(snapshot.Events);
var tone = PunchStatusListCalculator.StatusTone(snapshot.Status, marker);
var statusText = PunchStatusListCalculator.FormatStatus(snapshot.Status, marker);
return new TrayStatusIconState(false, tone, $"{DefaultToolTip} — {statusText}");
}

public sealed record TrayStatusIconState(
bool UseDefaultIcon,
PunchClockHeaderTone? Tone,
string ToolTipText);
}
