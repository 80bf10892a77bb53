using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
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
            LoadInvitesCommand = new Command(async () => await ExecuteLoadInvitesCommand());
            InviteTapped = new Command<Invite>(OnInviteSelected);
        }

        async Task ExecuteLoadInvitesCommand()
        {
            // A failed call keeps the list as it was; the next refresh tries again.
            try
            {
                var client = new GetInvitesService.GetInvitesServiceClient(GrpcService.channel);
                var response = await client.GetInvitesAsync(new GetInvitesRequest { Token = TokenStore.token });
                Invites.Clear();
                foreach (var name in response.Invites)
                {
                    Invites.Add(new Invite { Name = name });
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = false;
            }
        }

        public void OnAppearing()
        {
            IsBusy = true;
        }

        async void OnInviteSelected(Invite invite)
        {
            // The query sets InviteDetailViewModel.Name on the page's view model.
            await Shell.Current.GoToAsync($"{nameof(InviteDetailPage)}?{nameof(InviteDetailViewModel.Name)}={Uri.EscapeDataString(invite.Name)}");
        }
    }
}
