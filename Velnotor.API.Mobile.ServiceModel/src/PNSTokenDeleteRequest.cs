/*
 * Removes a push-notification registration by DELETE, with the token string taken from the route
 * and no response body.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;
using ServiceStack.Text;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/api/pushNotificationRegistration/{token}", "DELETE")]
    public class PNSTokenDeleteRequest : IReturnVoid
    {
        public string token { get; set; }

        public override string ToString()
        {
            return "[PNSTokenDeleteRequest: {0}]".Fmt(token);
        }

    }
}
