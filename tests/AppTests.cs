/*
 * xUnit tests that build App off the phone and check its first web page, the hidden navigation
 * bar, and the colour preferences that replace XAML resource values. The constructor runs
 * Forms.Init before each test so that App finds platform services. Preferences persist across
 * tests within the one process.
 */
using Invoicee;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

// One class: the preferences are shared by the whole process.
public class AppTests
{
    public AppTests() => Forms.Init();

    /// <summary>
    /// Assumes the navigation root's current page is a Webvieww, and any other page makes the cast
    /// throw.
    /// </summary>
    static Webvieww FirstPage(App app) => (Webvieww)((NavigationPage)app.MainPage).CurrentPage;

    [Fact]
    public void StartShowsTheWebAppInANavigationPage()
    {
        var webView = Assert.IsType<CustomWebView>(FirstPage(new App()).Content);

        Assert.Equal("https://app.example/", ((UrlWebViewSource)webView.Source).Url);
    }

    [Fact]
    public void NavigationBarIsHiddenOnEveryAppearance()
    {
        var navigation = (NavigationPage)new App().MainPage;
        var page = navigation.CurrentPage;
        navigation.SendAppearing();
        Assert.False(NavigationPage.GetHasNavigationBar(page));

        // Turning the bar back on, then disappearing and reappearing, shows that the page hides it
        // again on each appearance.
        NavigationPage.SetHasNavigationBar(page, true);
        navigation.SendDisappearing();
        navigation.SendAppearing();

        Assert.False(NavigationPage.GetHasNavigationBar(page));
    }

    [Fact]
    public void SavedColoursReplaceTheXamlOnesInTheStyles()
    {
        var app = new App();
        Assert.Equal("#22bcff", app.Resources["BackgroundColor"]);
        Assert.Equal("#000066", app.Resources["TextColor"]);
        Assert.Equal("#ededea", app.Resources["ScreenBG"]);

        Preferences.Set("BackgroundColor", "#ff8800");
        Preferences.Set("TextColor", "#ffffff");
        Preferences.Set("ScreenBG", "#101010");
        app = new App();
        var button = new Button { Style = (Style)app.Resources["Style_Button1"] };
        var stack = new StackLayout { Style = (Style)app.Resources["Style_Stack"], Children = { button } };
        FirstPage(app).Content = stack;

        Assert.Equal(Color.FromHex("#ff8800"), button.BackgroundColor);
        Assert.Equal(Color.FromHex("#ffffff"), button.TextColor);
        Assert.Equal(Color.FromHex("#101010"), stack.BackgroundColor);
    }
}
