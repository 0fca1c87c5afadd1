using System.ComponentModel;
using System.Windows;

namespace ZENSANIA.ServerPortal.Client.View;

/// <summary>
/// Base for windows that live in the notification tray. While the application only shuts down
/// explicitly, closing just hides the window so it stays available from the tray.
/// </summary>
public class TrayFluentWindow : EscapableFluentWindow
{
    protected override void OnClosing(CancelEventArgs e)
    {
        // Hiding applies only while shutdown is explicit; under any other mode the close goes
        // ahead so the application can still exit.
        if (Application.Current?.ShutdownMode == ShutdownMode.OnExplicitShutdown)
        {
            e.Cancel = true;
            Hide();
            return;
        }

        base.OnClosing(e);
    }
}
