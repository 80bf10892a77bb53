/*
 * Xamarin.Forms page that makes a FriendsViewModel its binding context and passes each appearance
 * of the page on to that view model.
 */
using Xamarin.Forms;
using MelneMex.Models;
using MelneMex.ViewModels;

namespace MelneMex.Views
{
    public partial class FriendsPage : ContentPage
    {
        FriendsViewModel _viewModel;

        public FriendsPage()
        {
            InitializeComponent();

            // The same instance is kept in the field, so OnAppearing reaches the object that the
            // XAML bindings use.
            BindingContext = _viewModel = new FriendsViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _viewModel.OnAppearing();
        }
    }
}
