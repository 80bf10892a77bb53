/*
 * Shows an invite and lets the user accept or decline it. Each button sends a gRPC request over
 * the shared channel, carrying the stored token and the view model's Name, then removes this page
 * from the navigation stack.
 */
using System;

using MelneMex.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GrpcFriendsClient;
using MelneMex.Services;

namespace MelneMex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InviteDetailPage : ContentPage
    {
        public InviteDetailPage()
        {
            InitializeComponent();
            // The click handlers read Name from this view model, so the binding context must stay
            // an InviteDetailViewModel.
            BindingContext = new InviteDetailViewModel();
        }

        private async void OnButtonAcceptClicked(object sender, EventArgs e)
        {
            var client = new AcceptInviteService.AcceptInviteServiceClient(GrpcService.channel);
            // The page is removed only after this call completes, so if the call throws, the page
            // stays open.
            await client.AcceptInviteAsync(new AcceptInviteRequest { Token = TokenStore.token, Friend = (BindingContext as InviteDetailViewModel).Name });

            Navigation.RemovePage(this);
        }

        private async void OnButtonDeclineClicked(object sender, EventArgs e)
        {
            var client = new RejectInviteService.RejectInviteServiceClient(GrpcService.channel);
            // Built like the accept request; only the service and request type differ.
            await client.RejectInviteAsync(new RejectInviteRequest { Token = TokenStore.token, Friend = (BindingContext as InviteDetailViewModel).Name });

            Navigation.RemovePage(this);
        }
    }
}
