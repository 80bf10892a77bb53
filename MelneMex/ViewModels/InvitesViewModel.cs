/*
 * Lists pending invitations in the same way as the friends list. LoadInvitesCommand passes
 * LoadAsync the Invites collection, a GetInvites call with TokenStore's token and a factory that
 * makes an Invite per inviter's name. Tapping an invite opens InviteDetailPage with that name in
 * the query string.
 */
using System;
using System.Collections.ObjectModel;
using GrpcFriendsClient;
using MelneMex.Models;
using MelneMex.Services;
using MelneMex.Views;
using Xamarin.Forms;

namespace MelneMex.ViewModels
{
    public class InvitesViewModel : BaseViewModel
    {
        public ObservableCollection<Invite> Invites { get; } = new ObservableCollection<Invite>();
        public Command LoadInvitesCommand { get; }
        public Command<Invite> InviteTapped { get; }

        public InvitesViewModel()
        {
            LoadInvitesCommand = new Command(async () => await LoadAsync(Invites, async () =>
                (await new GetInvitesService.GetInvitesServiceClient(GrpcService.channel).GetInvitesAsync(new GetInvitesRequest { Token = TokenStore.token })).Invites,
                name => new Invite { Name = name }));
            InviteTapped = new Command<Invite>(OnInviteSelected);
        }

        /// <summary>
        /// Uri.EscapeDataString keeps a name that contains spaces, &amp; or = from breaking the
        /// query; for example, "ala ma" is sent as "ala%20ma".
        /// </summary>
        async void OnInviteSelected(Invite invite)
        {
            // The query sets InviteDetailViewModel.Name on the page's view model.
            await Shell.Current.GoToAsync($"{nameof(InviteDetailPage)}?{nameof(InviteDetailViewModel.Name)}={Uri.EscapeDataString(invite.Name)}");
        }
    }
}
