using Xamarin.Forms;

namespace MelneMex.ViewModels
{
    [QueryProperty(nameof(Name), nameof(Name))]
    public class InviteDetailViewModel : BaseViewModel
    {
        string name;
        // The login of the user who sent the invitation.
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }
    }
}
