// Stand-in for the phone's Xamarin.Forms platform off the phone: Forms.Init sets up
// platform services that draw nothing, as Android's Forms.Init does for the real views.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init()
        {
            var services = new PlatformServices();
            Device.PlatformServices = services;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(services);
        }

        class PlatformServices : IPlatformServices, ISystemResourcesProvider
        {
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            /// <summary>
            /// Always Unspecified in this stub, whereas Android's platform services report the
            /// device's light or dark setting.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

            public IResourceDictionary GetSystemResources() => new ResourceDictionary();

            /// <summary>
            /// Every named size is 14 in this stub, whereas Android gives each NamedSize its own
            /// font size.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

            public bool IsInvokeRequired => throw new NotSupportedException();
            public string RuntimePlatform => throw new NotSupportedException();
            public void BeginInvokeOnMainThread(Action action) => throw new NotSupportedException();
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }
    }
}
