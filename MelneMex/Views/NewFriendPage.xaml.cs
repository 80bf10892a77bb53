/*
 * Page that sends a friend invitation over gRPC with the entered name and stored token, shows the
 * server's reply, then returns to the previous page.
 */
using MelneMex.Models;
using MelneMex.Services;
using MelneMex.ViewModels;
using GrpcFriendsClient;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelneMex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewFriendPage : ContentPage
    {
        public Friend Friend { get; set; }

        public NewFriendPage()
        {
            InitializeComponent();
            BindingContext = new NewFriendsViewModel();
        }
        private async void OnNewFriendButtonSendClicked(object sender, EventArgs e)
        {
            // Each click creates a new client on the shared channel.
            var client = new InviteFriendService.InviteFriendServiceClient(GrpcService.channel);
            var invitereply = await client.InviteFriendAsync(new InviteFriendRequest
            {
                Token = TokenStore.token,
                Friend = NameEntry.Text
            });
            await DisplayAlert("Wysłano", invitereply.Message, "OK");
            // Runs only after the alert is dismissed, because DisplayAlert is awaited.
            await Shell.Current.GoToAsync("..");
        }
    }
}
