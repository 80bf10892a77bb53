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
    public class FriendsViewModel : BaseViewModel
    {
        public ObservableCollection<Friend> Items { get; } = new ObservableCollection<Friend>();
        public Command LoadItemsCommand { get; }
        public Command AddItemCommand { get; }

        public FriendsViewModel()
        {
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
            AddItemCommand = new Command(async () => await Shell.Current.GoToAsync(nameof(NewFriendPage)));
        }

        async Task ExecuteLoadItemsCommand()
        {
            // A failed call keeps the list as it was; the next refresh tries again.
            try
            {
                var client = new GetFriendsService.GetFriendsServiceClient(GrpcService.channel);
                var response = await client.GetFriendsAsync(new GetFriendsRequest { Token = TokenStore.token });
                Items.Clear();
                foreach (var name in response.Friends)
                {
                    Items.Add(new Friend { Name = name });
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
    }
}
