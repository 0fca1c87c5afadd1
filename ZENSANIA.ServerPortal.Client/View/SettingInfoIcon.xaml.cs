/*
 * Small control that shows its Description text in a popup when its info button is clicked;
 * Description is a dependency property so XAML can bind or style it.
 */
using System.Windows;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class SettingInfoIcon : System.Windows.Controls.UserControl
{
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
        nameof(Description),
        typeof(string),
        typeof(SettingInfoIcon),
        new PropertyMetadata(string.Empty));

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public SettingInfoIcon()
    {
        this.InitializeComponent();
    }

    private void InfoButton_OnClick(object sender, RoutedEventArgs e)
    {
        this.InfoPopup.IsOpen = true;
    }
}
