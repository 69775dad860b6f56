/*
 * Asks for the subscription list. The route names no verb, so the attribute does not limit it to
 * GET.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/subscriptions")]
    public class SubscriptionQueryCollectionRequest : GetCollectionRequest<Subscription, SubscriptionCollectionResponse>
    {
        public override string ToString()
        {
            return "SubscriptionQueryCollectionRequest";
        }
    }
}
