using System;
using MelneMex.Services;
using GrpcAuthClient;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelneMex.Views
{
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoginPage : ContentPage
{
    public LoginPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Checks the fields locally, then sends a LoginRequest over the shared GrpcService.channel. On
    /// success it passes the response text to TokenStore and replaces the root page.
    /// </summary>
    async void OnLoginButtonLoginClicked(object sender, EventArgs e)
    {
        var username = UsernameEntry.Text;
        var password = PasswordEntry.Text;
        // If a field is blank or whitespace-only, an alert is shown and no request is sent.
        if (!IsValidLogin(username, password))
        {
            await DisplayAlert("Nie udało się zalogować", "Podano nieprawidłowy login lub hasło", "OK");
            return;
        }
        var response = await new LoginService.LoginServiceClient(GrpcService.channel).LoginAsync(new LoginRequest
        {
            Username = username,
            Password = password
        });


        if (response.Success)
        {
            await DisplayAlert("Zalogowano poprawnie", "Witamy " + username, "OK");
            // The token is stored before AppShell replaces MainPage.
            TokenStore.Init(response.Response);
        Application.Current.MainPage = new AppShell();
        }
        else
        {
            // When login fails, the server's Response text is shown as the alert message.
            await DisplayAlert("Nie zalogowano", response.Response, "OK");
        }

    }

    async void OnLoginButtonRegisterClicked(object sender, EventArgs e)
    {
        // Pushes onto the navigation stack rather than replacing MainPage.
        await Navigation.PushAsync(new RegisterPage());
    }

    /// <summary>
    /// Rejects only null, empty or whitespace input and does no other format check.
    /// </summary>
    bool IsValidLogin(string username, string password)
    {
        if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
        {
            return false;
        }
        return true;
    }
}
}
