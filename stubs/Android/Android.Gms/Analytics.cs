// Stand-in for Google Play services analytics (Android.Gms.Analytics) on the Android host: an
// analytics service is not rebuilt; a tracker keeps the hits it is sent.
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
        string screenName;

        public List<IDictionary<string, string>> Hits { get; } = new List<IDictionary<string, string>>();

        public void SetScreenName(string screenName) => this.screenName = screenName;

        public void Send(IDictionary<string, string> hit)
        {
            var sent = new Dictionary<string, string>(hit);
            if (screenName != null)
                sent["&cd"] = screenName;
            Hits.Add(sent);
        }
    }
}

namespace Android.Gms.Analytics.HitBuilders
{
    public class ScreenViewBuilder : Java.Lang.Object
    {
        public IDictionary<string, string> Build() => new Dictionary<string, string> { ["&t"] = "screenview" };
    }

    public class EventBuilder : Java.Lang.Object
    {
        readonly string category, action;

        public EventBuilder(string category, string action)
        {
            this.category = category;
            this.action = action;
        }

        public IDictionary<string, string> Build() =>
            new Dictionary<string, string> { ["&t"] = "event", ["&ec"] = category, ["&ea"] = action };
    }
}
