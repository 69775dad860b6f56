// Stand-in for Xamarin.Essentials.Platform on the Android host: its served build has no
// implementation for this platform.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle)
        {
        }
    }
}
