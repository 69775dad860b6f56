using System;

using Android.App;
using Android.Content;
using Android.OS;

using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Android.GCM
{
	public class BaseGcmIntentService : IntentService
	{
		private static readonly Object lockObject = new Object();
		private static PowerManager.WakeLock wakeLock;

		// Driver for whom the token should be propagated
		private static Driver driver;
		private static bool registered;

		public BaseGcmIntentService(): base()
		{

		}

		// Must be called to register a driver with a PushService on the server side for receiving push notifications.
		public static void Register(Driver d, string senderId)
		{
			// Registration is attempted only once per process; after OnRegister uploads a token,
			// later calls do nothing. A null senderId skips registration entirely.
			if (!registered && senderId != null)
			{
				// OnRegister reads this static driver, so it must be set before the registration
				// intent is started.
				driver = d;
				var intent = new Intent("com.google.android.c2dm.intent.REGISTER");
				intent.SetPackage("com.google.android.gsf");
				intent.PutExtra("app", PendingIntent.GetBroadcast(Application.Context, 0, new Intent(), 0));
				intent.PutExtra("sender", senderId);
				Application.Context.StartService(intent);
			}
		}

		/// Will be called when any GCM intent is received.
		public static void RunIntentInService(Intent intent, System.Type type)
		{
			var context = Application.Context;
			// The wake lock is created once and shared by all intents, so creation is guarded
			// against concurrent callers.
			lock (lockObject)
			{
				if (wakeLock == null)
				{
					var pm = PowerManager.FromContext(context);
					wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "GcmIntentService");
				}
			}

			// Acquired before the service starts so the device stays awake until OnHandleIntent
			// releases it; each acquire is paired with one release there.
			wakeLock.Acquire();
			intent.SetClass(context, type);
			context.StartService(intent);
		}

		public virtual void OnReceive(string message)
		{
		}
		// Handles any incoming intents by either a token refresh intent or a push notification
		protected override void OnHandleIntent(Intent intent)
		{
			// Handles both registration results and push messages; the wake lock is released
			// afterwards in either case.
			if ("com.google.android.c2dm.intent.REGISTRATION".Equals(intent.Action))
				OnRegister(intent);
			else if ("com.google.android.c2dm.intent.RECEIVE".Equals(intent.Action))
			{
				string message = intent.GetStringExtra("message");
				// Push intents without a "message" extra are ignored.
				if (message != null)
					this.OnReceive(message);
			}
			lock (lockObject)
			{
				if (wakeLock != null)
					wakeLock.Release();
			}
		}

		// On getting a refresh token the token is propagated to a data store
		// which gives it to the PushService for uploading to the server
		private static void OnRegister(Intent intent)
		{
			string refreshedToken = intent.GetStringExtra("registration_id");
			// The token is uploaded only when a driver with a session exists; otherwise registered
			// stays false and a later Register call can retry.
			if (refreshedToken != null && driver != null && driver.CurrentSession != null) 
			{
				PushService pushService = new PushService(ServerSettings.CurrentSettings, new AndroidDataStore());
				pushService.UploadToken(refreshedToken, 1, driver.CurrentSession, false);
				registered = true;
			}
		}
	}
}
