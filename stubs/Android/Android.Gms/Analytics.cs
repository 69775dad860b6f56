// Stand-in for Google Play services analytics (Android.Gms.Analytics) on the Android host: an
// analytics service is not rebuilt; a tracker takes the hits it is sent and sends them nowhere.
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Analytics
{
    public class GoogleAnalytics : Java.Lang.Object
    {
        static readonly GoogleAnalytics instance = new GoogleAnalytics();

        public static GoogleAnalytics GetInstance(Context context) => instance;

        public Tracker NewTracker(string trackingId) => new Tracker();
    }

    public class Tracker : Java.Lang.Object
    {
        public void SetScreenName(string screenName)
        {
        }

        public void Send(IDictionary<string, string> hit)
        {
        }
    }
}

namespace Android.Gms.Analytics.HitBuilders
{
    public class ScreenViewBuilder : Java.Lang.Object
    {
        public IDictionary<string, string> Build() => new Dictionary<string, string>();
    }

    public class EventBuilder : Java.Lang.Object
    {
        public EventBuilder(string category, string action)
        {
        }

        public IDictionary<string, string> Build() => new Dictionary<string, string>();
    }
}
