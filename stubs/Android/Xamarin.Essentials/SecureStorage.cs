// Stand-in for Xamarin.Essentials.SecureStorage on the Android host: its served build has no
// implementation for this platform. Values are kept for the life of the process.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static Task<string> GetAsync(string key)
        {
            lock (values)
                return Task.FromResult(values.TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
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
