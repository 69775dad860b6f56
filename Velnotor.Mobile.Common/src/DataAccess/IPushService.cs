/*
 * Declares push notification calls: uploading or deleting the device token, subscribing to or
 * unsubscribing from single notifications, toggling the movement alert, and reading subscriptions
 * from the server or from the last known copy.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IPushService : IService
    {
        bool UploadToken(string deviceToken, int deviceType, Session session, bool useSandBox = false);
        bool DeleteToken(Session session);
        void UpdateSubscription(PNSPushNotification notification, bool subscribe, Session session, bool retry = true);
        void SetMovementAlert(bool subscribe, Session session);
        List<PNSPushNotification> GetSubscriptions(Session session, bool retry = true);
        List<PNSPushNotification> LastKnownSubscriptions();
        bool MovementAlertOn { get; }
    }
}
