// Stand-in for the WPF-UI package, which is not served here. Written from the app's callers only.
using System.Windows;
using System.Windows.Media;

namespace Wpf.Ui.Appearance;

public static class ApplicationThemeManager
{
    /// <summary>
    /// Adds only the palette colours the tray icon is tinted with; the stand-in has no themes.
    /// </summary>
    public static void ApplySystemTheme()
    {
        Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary
        {
            ["PaletteGreenColor"] = Color.FromRgb(0x10, 0x7C, 0x10),
            ["PaletteYellowColor"] = Color.FromRgb(0xFF, 0xB9, 0x00),
            ["PaletteOrangeColor"] = Color.FromRgb(0xF7, 0x63, 0x0C),
            ["PaletteRedColor"] = Color.FromRgb(0xE8, 0x11, 0x23),
        });
    }
}
