/*
 * Builds a page that loads a fixed web address into its webView control when constructed, and
 * hides the navigation bar each time the page appears.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Invoicee
{
    public class CustomWebView : WebView
	{
		public CustomWebView()
		{
		}
	}
	[DesignTimeVisible(false)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Webvieww : ContentPage
	{
		public Webvieww ()
		{
			InitializeComponent ();
		
           // webView is the XAML-declared control, so it can be used only after
           // InitializeComponent has run.
           webView.Source = "https://app.example/";
		}
        protected override void OnAppearing()
        {
            base.OnAppearing();
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
