using MelneMex.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace MelneMex
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            // LoginPage pushes RegisterPage, so it starts inside a NavigationPage.
            MainPage = new NavigationPage(new LoginPage());
        }
    }
}
