/*
 * Xamarin.Forms page that builds its own InvitesViewModel, binds to it, and passes each
 * OnAppearing call on to it.
 */
using MelneMex.Services;
using MelneMex.ViewModels;
using System.ComponentModel;
using Xamarin.Forms;

namespace MelneMex.Views
{
    [DesignTimeVisible(false)]
    public partial class InvitesPage : ContentPage
    {
        private readonly InvitesViewModel _viewModel;
        public InvitesPage()
        {
            InitializeComponent();

            // Kept in a field so OnAppearing can reach the view model without casting
            // BindingContext.
            BindingContext = _viewModel = new InvitesViewModel();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _viewModel.OnAppearing();
        }
    }
}
