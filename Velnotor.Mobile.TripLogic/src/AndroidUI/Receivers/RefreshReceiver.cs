/*
 * Broadcast receiver that refreshes the Dashboard viewmodel it was constructed with, passing
 * false, on every broadcast it gets; the intent is never read.
 */
using Android.Content;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using static Android.Content.Res.Resources;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Receivers
{
    public class RefreshReceiver : BroadcastReceiver
    {
        private Dashboard dashboard;

        public RefreshReceiver(Dashboard dashboard)
        {
            this.dashboard = dashboard;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            dashboard.Refresh(false);
        }
    }
}
