/*
 * Sends a push-notification topic and a silent flag by POST, with no response body declared.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;
using ServiceStack.Text;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/api/pushNotificationSubscription", "POST")]
    public class PNSSubscriptionUpdateRequest : IReturnVoid
    {
        public PNSPushNotification topic { get; set; }

        public bool silent { get; set; }

        public override string ToString()
        {
            // For example, a true flag prints as "True" in the second slot.
            return "[PNSSubscriptionUpdateRequest: {0}, {1}]".Fmt(topic, silent);
        }
    }
}
