/*
 * Receives Firebase data messages and translates the topic stored under "norvovik.topic" into a
 * legacy topic name. A stealth-mode-completed topic only stops the dashboard's stealth mode
 * progress. Every other recognised topic becomes a system notification that opens
 * DashboardActivity with the message data attached. Messages lacking the key, or whose topic has
 * no mapping, are only logged.
 */
using Android.App;
using Android.Content;
using System.Collections.Generic;
using Firebase.Messaging;
using System;
using Android.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Activities;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Android.Support.V4.App;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Android.Util;
using Android.OS;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;

namespace Velnotor.Mobile.Common.Android.FCM
{
	[Service]
	[IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
	public class FcmIntentService : FirebaseMessagingService
	{
		private const string TAG = "FirebaseMsgService";

        public override void OnMessageReceived(RemoteMessage message)
		{
            Log.Debug(TAG, $"From: {message.From}");
            // Indexing Data with a key it lacks would throw rather than return null, so the key is
            // checked before it is read.
            if (message.Data != null && message.Data.ContainsKey("norvovik.topic") && message.Data["norvovik.topic"] != null)
            {
                // Null means getLegacyTopicName found no match and has already logged it.
                string notification = getLegacyTopicName(message.Data["norvovik.topic"]);
                if (notification != null)
                {
                    // The comparison is on the enum member's name string, and this branch posts no
                    // notification.
                    if (notification == LegacyPushNotification.StealthModeCompleted.ToString())
                    {
                        Dashboard.StopStealthModeProgress();
                    } else
                    {
                        // The suffix forms the resource name that GetLocalisedPushMessage looks
                        // up.
                        SendNotification(notification + "_message", message.Data);
                    }
                } else
                {
                    Log.Error(TAG, "Notification received with unknown topic");
                }
            }
            else
            {
                Log.Error(TAG, "Notification received with empty Data");
            }
        }

         // Compares the topic case-sensitively with PNSPushNotification member names. The first
         // three matches return LegacyPushNotificationOption names and the last two return
         // LegacyPushNotification names.
         private string getLegacyTopicName(string pnsTopicName)
        {
            if(pnsTopicName == PNSPushNotification.DefectReceived.ToString()) {
                return LegacyPushNotificationOption.DefectReceived.ToString();
            }

            if (pnsTopicName == PNSPushNotification.MaintenanceNotification.ToString())
            {
                return LegacyPushNotificationOption.MaintenanceNotification.ToString();
            }

            if (pnsTopicName == PNSPushNotification.MileageExceeded.ToString())
            {
                return LegacyPushNotificationOption.MileageExceeded.ToString();
            }

           if (pnsTopicName == PNSPushNotification.PrivateKmLimitExceeded.ToString())
            {
                return LegacyPushNotification.PrivateKmLimitExceeded.ToString();
            }

            if (pnsTopicName == PNSPushNotification.StealthModeCompleted.ToString())
            {
                return LegacyPushNotification.StealthModeCompleted.ToString();
            }

            // OnMessageReceived treats this null as an unknown topic and logs a second error.
            Log.Error(TAG, "No match for the PNS notification received: " + pnsTopicName);
            return null;
        }

        private void SendNotification(string messageBody, IDictionary<string, string> data)
		{
            // With ClearTop, an existing DashboardActivity in the task receives the intent and the
            // activities above it close. Every data entry, the topic included, is passed as a
            // string extra.
            var intent = new Intent(this, typeof(DashboardActivity));
			intent.AddFlags(ActivityFlags.ClearTop);
			foreach (var key in data.Keys)
			{
				intent.PutExtra(key, data[key]);
			}

			// Each notification takes its own request code so the pending intents do not match one
			// another; OneShot makes each usable once.
			var pendingIntent = PendingIntent.GetActivity(this, (int)SystemClock.ElapsedRealtime(), intent, PendingIntentFlags.OneShot);

			// AutoCancel removes the notification once tapped. The localised text is fetched
			// twice, once for the collapsed line and once for the expanded big-text view.
			var notificationBuilder = new NotificationCompat.Builder(this, DashboardActivity.CHANNEL_ID)
                .SetContentTitle(VersionInfo.AppName)
                .SetContentText(GetLocalisedPushMessage(messageBody))
				.SetStyle(new NotificationCompat.BigTextStyle().BigText(GetLocalisedPushMessage(messageBody)))
				.SetAutoCancel(true)
				.SetContentIntent(pendingIntent)
				.SetDefaults((int)NotificationDefaults.Sound);
			
			// Both branches set the same small icon; only the Lollipop-and-later branch may also
			// tint it.
			if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Lollipop) {
				// Set the required icon of the notification from the Lollipop
				notificationBuilder.SetSmallIcon (SkinConstants.NotificationIconResource);
				if (SkinConstants.ShowMaterialNotificationIcon) {
					// Optionally set the notification icon color from Lollipop
					notificationBuilder.SetColor (SkinConstants.NotificationColorResource);
				}
			} else {
				// Set the notification icon for versions prior to Lollipop
				notificationBuilder.SetSmallIcon (SkinConstants.NotificationIconResource);
			}
			
			var notificationManager = NotificationManagerCompat.From(this);
            // The id is whole seconds since the Unix epoch, so two notifications posted within the
            // same second share an id and the later one replaces the earlier.
            int id = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            notificationManager.Notify(id, notificationBuilder.Build());
            Log.Info(TAG, "Notification sent with id: " + id);
        }

        protected string GetLocalisedPushMessage(string message)
        {
            // GetIdentifier returns 0 when the package has no string resource of that name, and
            // then the raw name with its _message suffix is shown.
            int messageId = Resources.GetIdentifier(message, "string", PackageName);
            if (messageId != 0)
            {
                return Resources.GetString(messageId);
            }
            else
            {
                return message;
            }
        }
    }
}
