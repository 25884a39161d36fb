// Stand-in for Xamarin.Essentials off the phone: the device's preference store,
// kept in memory for the life of the process.
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static string Get(string key, string defaultValue) =>
            values.TryGetValue(key, out var value) ? value : defaultValue;

        public static void Set(string key, string value) => values[key] = value;
    }
}
