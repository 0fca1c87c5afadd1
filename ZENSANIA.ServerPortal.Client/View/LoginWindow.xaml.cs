/*
 * Copies each password change into the login view model and, whenever the window is hidden,
 * empties the password box and resets the view model's second-factor state.
 */
using System.Windows;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class LoginWindow : TrayFluentWindow
{
    public LoginWindow()
    {
        this.InitializeComponent();
        this.IsVisibleChanged += (_, _) =>
        {
            if (!this.IsVisible)
            {
                this.PasswordBox.Password = string.Empty;
                (this.DataContext as ViewModel.LoginViewModel)?.ResetSecondFactor();
            }
        };
    }

    private void PasswordBox_OnPasswordChanged(object sender, RoutedEventArgs e)
    {
        if (this.DataContext is ViewModel.LoginViewModel viewModel)
        {
            // Copied by hand because PasswordBox.Password can't be data-bound.
            viewModel.Password = this.PasswordBox.Password;
        }
    }
}
