// Starts the app off the phone: saves each Key=Value argument as a preference,
// creates App and prints what its first page shows.
using System;
using Invoicee;
using Xamarin.Essentials;
using Xamarin.Forms;

foreach (var arg in args)
{
    var parts = arg.Split('=', 2);
    Preferences.Set(parts[0], parts[1]);
}

Forms.Init();
var app = new App();
var navigation = (NavigationPage)app.MainPage;
navigation.SendAppearing();
var page = navigation.CurrentPage;

Console.WriteLine($"Page: {page.GetType().Name}");
Console.WriteLine($"URL: {((UrlWebViewSource)((WebView)((ContentPage)page).Content).Source).Url}");
Console.WriteLine($"Navigation bar: {(NavigationPage.GetHasNavigationBar(page) ? "shown" : "hidden")}");
foreach (var key in new[] { "BackgroundColor", "TextColor", "ScreenBG" })
    Console.WriteLine($"{key}: {app.Resources[key]}");
