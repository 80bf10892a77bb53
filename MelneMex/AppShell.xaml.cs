/*
 * Registers the app's extra page routes at startup, and on logout clears the stored token and
 * sends the user back to the login page.
 */
using System;
using Xamarin.Forms;
using MelneMex.ViewModels;
using MelneMex.Views;
using MelneMex.Services;

namespace MelneMex
{
    public partial class AppShell : Xamarin.Forms.Shell
    {
        public AppShell()
        {
            InitializeComponent();
            // Shell can navigate by name only to registered routes.
            Routing.RegisterRoute(nameof(InviteDetailPage), typeof(InviteDetailPage));
            Routing.RegisterRoute(nameof(NewFriendPage), typeof(NewFriendPage));
            Routing.RegisterRoute(nameof(RegisterPage), typeof(RegisterPage));
        }
        private async void OnMenuItemClicked(object sender, EventArgs e)
        {
            //logout
            TokenStore.token = null;
            // The leading "//" makes this an absolute route, which replaces the navigation stack
            // instead of pushing onto it.
            await Shell.Current.GoToAsync("//LoginPage");
        }
    }
}
