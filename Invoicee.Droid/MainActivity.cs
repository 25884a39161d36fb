/*
 * Android launcher activity that sets up Xamarin.Essentials and Xamarin.Forms for itself, then
 * runs the shared App. Screen-size and orientation changes are handled in place rather than
 * recreating it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Invoicee.Droid
{
    [Activity(Label = "Invoicee", Theme = "@style/Theme.MaterialComponents.Light.NoActionBar", MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            // This and the Essentials setup must come before LoadApplication, which builds App on
            // this platform.
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}
