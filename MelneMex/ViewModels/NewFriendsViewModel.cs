/*
 * Holds the typed name in Text; CancelCommand only goes back one page with "..", sending nothing.
 */
using Xamarin.Forms;

namespace MelneMex.ViewModels
{
    public class NewFriendsViewModel
    {
        public string Text { get; set; }
        public Command CancelCommand { get; }

        public NewFriendsViewModel()
        {
            CancelCommand = new Command(async () => await Shell.Current.GoToAsync(".."));
        }
    }
}
