/*
 * Static entry points that open the punch clock's modal dialogs, each owned by the window
 * OwnerWindow picks, and turn their results into enum values, nullable choices or try-pattern
 * booleans. Each method blocks until its dialog closes.
 */
using System.Windows;

namespace ZENSANIA.ServerPortal.Client.View;

public static class PunchClockDialogs
{
    public enum ActivitiesResolution
    {
        Cancel,
        Discard,
        Save
    }

    public enum EarlyClockOutChoice
    {
        OvertimeReduction,
        SickLeave,
        WithoutReason
    }

    public static ActivitiesResolution ChooseActivitiesResolution()
    {
        var window = new PunchClockActivitiesPromptWindow
        {
            Owner = OwnerWindow()
        };

        window.ShowDialog();
        // Read after ShowDialog, so a window closed without a button still yields Cancel.
        return window.Resolution;
    }

    public static EarlyClockOutChoice? ChooseEarlyClockOut()
    {
        var window = new PunchClockEarlyClockOutWindow
        {
            Owner = OwnerWindow()
        };
        // Null means the user cancelled; a choice is only returned on a true dialog result.
        if (window.ShowDialog() != true)
        {
            return null;
        }

        return window.Choice;
    }

    public static bool ConfirmConvertClockOutToBreak()
    {
        return PunchClockMessageWindow.ShowYesNo(
            OwnerWindow(),
            "Continue the day",
            "This day is already clocked out. Clock in again will convert the clock-out into a break. Continue?");
    }

    public static bool TryCollectApprovalReason(string warningText, out string reason)
    {
        var window = new PunchClockApprovalReasonWindow(warningText)
        {
            Owner = OwnerWindow()
        };

        var confirmed = window.ShowDialog() == true;
        reason = confirmed ? window.Reason : string.Empty;
        // Checks the reason again, so a confirmed but blank reason still returns false, and reason
        // is empty whenever the dialog wasn't confirmed.
        return confirmed && !string.IsNullOrWhiteSpace(reason);
    }

    public static bool TryPickTime(out DateTimeOffset occurredAt)
    {
        var window = new PunchClockTimePickerWindow
        {
            Owner = OwnerWindow()
        };

        if (window.ShowDialog() == true)
        {
            occurredAt = window.OccurredAt;
            return true;
        }

        // occurredAt is the default value when cancelled, so callers must check the return value
        // before using it.
        occurredAt = default;
        return false;
    }

    /// <summary>
    /// Prefers a visible punch clock window as owner and falls back to the main window once it is
    /// loaded; a dialog created with no window open is itself the main window and can't own itself,
    /// so it gets no owner. Returns null with no application.
    /// </summary>
    private static Window? OwnerWindow()
    {
        var app = System.Windows.Application.Current;
        if (app is null)
        {
            return null;
        }

        var dispatcher = app.Dispatcher;
        if (!dispatcher.CheckAccess())
        {
            // Called from a background thread, it re-runs itself on the UI thread, since
            // Application.Windows and window properties may only be read there.
            return dispatcher.Invoke(OwnerWindow);
        }

        return app.Windows
            .OfType<PunchClockWindow>()
            .FirstOrDefault(window => window.IsVisible) ?? (app.MainWindow is { IsLoaded: true } main ? main : null);
    }
}
