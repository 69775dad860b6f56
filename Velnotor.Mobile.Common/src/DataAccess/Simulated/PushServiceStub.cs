/*
 * Simulates the push-notification service by keeping subscriptions and legacy options in two
 * in-memory lists. UpdateSubscription and SetOption act as toggles that keep at most one entry per
 * value. SetMovementAlert and MovementAlertOn treat three speed-related notifications as one
 * group. Token upload and deletion always succeed without storing anything.
 */
using System;
using System.Collections.Generic;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public class PushServiceStub : IPushService
	{
		List<PNSPushNotification> subscriptions = new List<PNSPushNotification> ();
		List<LegacyPushNotificationOption> options = new List<LegacyPushNotificationOption> ();

		public bool UploadToken(string deviceToken, int deviceType, Session session, bool useSandBox = false)
		{
			return true;
		}

		public bool DeleteToken(Session session)
		{
			return true;
		}

		public void UpdateSubscription(PNSPushNotification notification, bool subscribe, Session session, bool retry = true)
		{
			// Removing before adding keeps the list free of duplicates, and calling with subscribe
			// false twice does no harm.
			subscriptions.Remove (notification);
			if (subscribe) {
				subscriptions.Add (notification);
			}
		}

		public void SetMovementAlert(bool subscribe, Session session)
		{
			// The movement alert is made of these three subscriptions; MovementAlertOn reads them
			// back.
			UpdateSubscription(PNSPushNotification.HIGH_TTYPE, subscribe, session, true);
			UpdateSubscription(PNSPushNotification.HIGH_MTSPEED, subscribe, session, true);
			UpdateSubscription(PNSPushNotification.HIGH_SPEED, subscribe, session, true);
		}

		public List<PNSPushNotification> GetSubscriptions(Session session, bool retry = true)
		{
			// Returns the live list itself, so changes a caller makes to it change the stub's
			// state.
			return subscriptions;
		}

		public List<PNSPushNotification> LastKnownSubscriptions()
		{
			return subscriptions;
		}

		public bool MovementAlertOn
		{
			get
			{
				// True only when all three are present; one that is missing, for example after a
				// separate UpdateSubscription, makes it false.
				return subscriptions.Contains (PNSPushNotification.HIGH_TTYPE)
					&& subscriptions.Contains (PNSPushNotification.HIGH_SPEED)
					&& subscriptions.Contains (PNSPushNotification.HIGH_MTSPEED);
			}
		}

		public List<LegacyPushNotificationOption> GetOptions(Session session, bool retry = true)
		{
			return options;
		}

		public void SetOption(LegacyPushNotificationOption option, bool enabled, Session session, bool retry = true)
		{
			// Same toggle pattern as UpdateSubscription: remove, then add again only when enabled.
			options.Remove (option);
			if (enabled) {
				options.Add (option);
			}
		}
	}
}
