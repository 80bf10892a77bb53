/*
 * Registration form handler: the button click reads four entry fields and stops with an alert if
 * any is blank or the two passwords differ. Otherwise it sends username, email and password over
 * gRPC on the shared GrpcService channel, shows the server's reply message, then opens the login
 * page.
 */
using MelneMex.Services;
using GrpcAuthClient;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelneMex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : ContentPage
    {
        public RegisterPage()
        {
            InitializeComponent();
        }

        private async void OnLoginButtonRegisterClicked(object sender, EventArgs e)
        {
            string username = UsernameEntry.Text;
            string email = EmailEntry.Text;
            string password = PasswordEntry.Text;
            string password_conf = PasswordConfirmationEntry.Text;

            // The blank check runs first, so two empty passwords are reported as missing rather
            // than passing as equal.
            if(IsAnyEntryEmpty(username, email, password, password_conf))
            {
                await DisplayAlert("Nie udało się zarejestrować!", "Uzupełnij wszystkie pola.", "OK");
                return;
            }
            else if(ArePasswordsDifferent(password, password_conf))
            {
                await DisplayAlert("Nie udało się zarejestrować!", "Podane hasła nie są takie same.", "OK");
                return;
            }

            // A new client is built on each click, and the confirmation field is not sent.
            var client = new RegisterService.RegisterServiceClient(GrpcService.channel);
            var reply = await client.RegisterAsync(
                        new RegisterRequest
                        {
                            Username = username,
                            Email = email,
                            Password = password,
                        });
            await DisplayAlert("Status rejestracji", reply.Message, "OK");
            // This runs whatever the reply says. An exception from RegisterAsync skips both the
            // alert and the navigation.
            await Navigation.PushAsync(new LoginPage());
        }

        /// <summary>
        /// Returns true when any field is null, empty or whitespace only.
        /// </summary>
        private bool IsAnyEntryEmpty(string username, string email, string password, string password_conf)
        {
            if(String.IsNullOrWhiteSpace(username) || String.IsNullOrWhiteSpace(email) ||
                String.IsNullOrWhiteSpace(password) || String.IsNullOrWhiteSpace(password_conf))
            {
                return true;
            }
            return false;
        }
        private bool ArePasswordsDifferent(string password, string password_conf)
        {
            // The string != operator compares by exact characters, so case and trailing spaces
            // count, and "abc" differs from "abc ".
            if (password != password_conf)
            {
                return true;
            }
            return false;
        }
    }
}
