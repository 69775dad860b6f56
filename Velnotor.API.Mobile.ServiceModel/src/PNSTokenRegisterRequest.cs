/*
 * Registers a push-notification token by POST. The token string goes in the body because the route
 * has no placeholder.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;
using ServiceStack.Text;

namespace Velnotor.API.Mobile.ServiceModel
{

    [Route("/api/pushNotificationRegistration", "POST")]
    public class PNSTokenRegisterRequest : SimpleRequest<PNSToken>
    {
        public string token { get; set; }

        public override string ToString()
        {
            return "[PNSTokenRegisterRequest: {0}]".Fmt(token);
        }
    }
}
