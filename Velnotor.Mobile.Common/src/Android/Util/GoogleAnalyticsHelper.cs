/*
 * Sends screen views and events to Google Analytics through one shared tracker. SetTrackingId must
 * be called first, or both tracking methods do nothing. The tracker is built on the first tracking
 * call and then reused, so a later change of id does not affect a tracker that already exists.
 */
using Android.App;
using Android.Gms.Analytics;
using Android.Gms.Analytics.HitBuilders;

namespace Velnotor.Mobile.Common.Android.Util {
    public static class GoogleAnalyticsHelper {
        private static string trackingId;
        private static Tracker tracker;

        public static void SetTrackingId(string id) {
            trackingId = id;
        }

        public static void TrackScreenOpened(string screenName) {
            if (trackingId != null) {
                tracker = tracker ?? GoogleAnalytics.GetInstance(Application.Context).NewTracker(trackingId);
                if (tracker != null) {
                    tracker.SetScreenName(screenName);
                    tracker.Send(new ScreenViewBuilder().Build());
                }
            }
        }

        public static void TrackEvent(string eventName) {
            if (trackingId != null) {
                tracker = tracker ?? GoogleAnalytics.GetInstance(Application.Context).NewTracker(trackingId);
                if (tracker != null) {
                    // Every event goes under the fixed category "App event", with eventName as the
                    // action.
                    tracker.Send(new EventBuilder("App event", eventName).Build());
                }
            }
        }
    }
}
