using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.View;

/// <summary>
/// Modal filter dialog launched from the Status window, centred over the visible status window
/// when there is one.
/// </summary>
public static class StatusFilterDialog
{
    /// <summary>
    /// Shows the filter window modally for editing.
    /// Returns true when the user presses OK (updated carries the new filter; null when the filter is not active).
    /// </summary>
    public static bool TryEdit(StatusListFilter current, out StatusListFilter updated)
    {
        var window = new StatusFilterWindow(current);
        var owner = OwnerWindow();
        if (owner is not null)
        {
            window.Owner = owner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
        else
        {
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        // ShowDialog returns null or false for Cancel, Escape or the close button; only an
        // explicit true from OK counts as accepted.
        if (window.ShowDialog() != true)
        {
            updated = null!;
            return false;
        }

        var chosen = window.ReadFilter();
        // A filter with no boxes ticked is reported as null, so callers treat "nothing selected"
        // the same as "no filter".
        updated = chosen.IsActive ? chosen : null!;
        return true;
    }

    /// <summary>
    /// Only a visible status window can own the dialog; a hidden owner would leave the modal window
    /// with nothing to centre on.
    /// </summary>
    private static Window OwnerWindow()
    {
        var app = Application.Current;
        if (app is null)
        {
            return null!;
        }

        var dispatcher = app.Dispatcher;
        // Application.Windows may only be read on the UI thread, so a call from another thread
        // marshals the lookup through the dispatcher.
        return dispatcher.CheckAccess()
            ? app.Windows.OfType<StatusWindow>().FirstOrDefault(window => window.IsVisible)
            : dispatcher.Invoke(() => app.Windows.OfType<StatusWindow>().FirstOrDefault(window => window.IsVisible));
    }
}
