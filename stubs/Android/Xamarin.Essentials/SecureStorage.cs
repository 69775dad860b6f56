// Stand-in for Xamarin.Essentials.SecureStorage on the Android host: its served build has no
// implementation for this platform. Values are kept by the host, as its preferences are.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static Dictionary<string, string> values => Stubs.Android.HostHooks.Current.SecureValues;

        public static Task<string> GetAsync(string key)
        {
            lock (values)
                return Task.FromResult(values.TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (Stubs.Android.HostHooks.Current.SecureStorageUnavailable)
                return Task.FromException(new System.InvalidOperationException("The keystore is unavailable."));
            lock (values)
                values[key] = value;
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (values)
                return values.Remove(key);
        }
    }
}
