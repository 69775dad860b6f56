/*
 * Firebase instance-ID service. It stores each refreshed push token in a static local data store
 * under the key "devicetoken". A separate static method uploads a given token through PushService
 * for a driver that has a session.
 */
using Android.App;
using Android.Util;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Android.FCM
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class BaseFcmIntentService : Firebase.Iid.FirebaseInstanceIdService
    {
        #region Member Fields

        const string TAG = "FirebaseIIDService";

        // Internal so other code in the assembly can read the stored token with the same key.
        internal static readonly string deviceTokenKey = "devicetoken";
        static AndroidDataStore dataStore = new AndroidDataStore();

        #endregion

        #region Instance Methods

        public override void OnTokenRefresh()
        {
            // The new token replaces the stored one. It is also written to the debug log.
            var refreshedToken = Firebase.Iid.FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);

            dataStore.Set(deviceTokenKey, refreshedToken);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Stores the device's notification token in fleet-win on server side.
        /// <param name="d">Driver</param>
        /// <param name="token">Notification Token</param>
        /// </summary>
        public static void StoreDeviceNotificationToken(Driver d, string token)
        {
            // Without a driver or a current session nothing is uploaded.
            if(d != null && d.CurrentSession != null)
            {
                PushService pushService = new PushService(ServerSettings.CurrentSettings, dataStore);

                pushService.UploadToken(token, 1, d.CurrentSession, false);
            }
        }

        #endregion
    }
}
