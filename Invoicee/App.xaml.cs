using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Invoicee
{
    public partial class App : Application
    {
    public App ()
    {
        InitializeComponent();


        // Runs after InitializeComponent so the saved strings replace the XAML colours;
        // DynamicResource styles pick them up. Stored values are strings, not Color objects.
        Application.Current.Resources["BackgroundColor"] = Preferences.Get("BackgroundColor", "#22bcff");
        Application.Current.Resources["TextColor"] = Preferences.Get("TextColor", "#000066");
        Application.Current.Resources["ScreenBG"] = Preferences.Get("ScreenBG", "#ededea");

        MainPage = new NavigationPage(new Webvieww());
    }

        protected override void OnStart ()
        {
        }

        protected override void OnSleep ()
        {
        }

        protected override void OnResume ()
        {
        }
    }
}
