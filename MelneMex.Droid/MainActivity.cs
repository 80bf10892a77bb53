/*
 * Launches the app on Android. It initializes Xamarin.Essentials, then Xamarin.Forms, then
 * GrpcService with the server address. Only then does it create App, so the channel that the view
 * models' gRPC clients read exists before App is built.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using MelneMex.Services;

namespace MelneMex.Droid
{
    /// <summary>
    /// The listed configuration changes, such as rotation or a resize, reach the running activity
    /// instead of recreating it.
    /// </summary>
    [Activity(Label = "MelneMex", Theme = "@style/MainTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            // The server's address is the string resource server_address.
            GrpcService.Init(GetString(Resource.String.server_address));
            LoadApplication(new App());
        }
    }
}
