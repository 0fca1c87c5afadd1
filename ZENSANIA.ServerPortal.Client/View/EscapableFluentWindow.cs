using System.Windows;
using System.Windows.Input;
using Wpf.Ui.Controls;

namespace ZENSANIA.ServerPortal.Client.View;

/// <summary>Escape closes the window from anywhere in its content.</summary>
public class EscapableFluentWindow : FluentWindow
{
    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            // Marked handled in the preview pass so child controls never receive Escape.
            e.Handled = true;
            Close();
            return;
        }
        base.OnPreviewKeyDown(e);
    }
}
