/*
 * Backs the friends list. LoadItemsCommand hands BaseViewModel.LoadAsync the Items collection, a
 * GetFriends call that carries TokenStore's token and a factory that turns each returned name into
 * a Friend. Each load makes a new client on the shared GrpcService.channel, so Init must have run
 * first. AddItemCommand pushes NewFriendPage onto the Shell stack.
 */
using System.Collections.ObjectModel;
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
            LoadItemsCommand = new Command(async () => await LoadAsync(Items, async () =>
                (await new GetFriendsService.GetFriendsServiceClient(GrpcService.channel).GetFriendsAsync(new GetFriendsRequest { Token = TokenStore.token })).Friends,
                name => new Friend { Name = name }));
            AddItemCommand = new Command(async () => await Shell.Current.GoToAsync(nameof(NewFriendPage)));
        }
    }
}
