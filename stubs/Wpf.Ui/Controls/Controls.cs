// Stand-in for the WPF-UI package, which is not served here. Written from the app's callers only:
// the windows get the plain Windows chrome and the buttons the plain WPF look.
using System.Windows;
using System.Windows.Markup;

// The XAML compiler resolves xmlns:ui through this mapping, as it would with the real package.
[assembly: XmlnsDefinition("http://schemas.lepo.co/wpfui/2022/xaml", "Wpf.Ui.Controls")]

namespace Wpf.Ui.Controls;

public class FluentWindow : Window
{
}

public enum ControlAppearance
{
    Primary,
    Secondary
}

public class Button : System.Windows.Controls.Button
{
    public ControlAppearance Appearance { get; set; }
}

public class TitleBar : System.Windows.Controls.Control
{
    public string? Title { get; set; }
}
