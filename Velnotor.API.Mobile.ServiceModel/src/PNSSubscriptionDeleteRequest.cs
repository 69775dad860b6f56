/*
 * Removes a push-notification topic subscription by DELETE. The topic comes from the route, and no
 * response body is declared.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;
using ServiceStack.Text;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/api/pushNotificationSubscription/{topic}", "DELETE")]
    public class PNSSubscriptionDeleteRequest : IReturnVoid
    {
        public PNSPushNotification topic { get; set; }

        public override string ToString()
        {
            return "[PNSSubscriptionDeleteRequest: {0}]".Fmt(topic);
        }
    }
}
