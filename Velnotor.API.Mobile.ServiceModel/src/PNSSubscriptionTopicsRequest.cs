/*
 * Lists the push-notification topics over GET, answered with a PushNotificationCollectionResponse.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/api/pushNotificationSubscription", "GET")]
    public class PNSSubscriptionTopicsRequest : GetCollectionRequest<PNSPushNotification, PushNotificationCollectionResponse>
    {

    }
}
