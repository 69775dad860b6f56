/*
 * Sends token and previousToken together by PUT to the registration path, and is built on
 * SimpleRequest<PNSToken>.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;
using ServiceStack.Text;

namespace Velnotor.API.Mobile.ServiceModel
{

    [Route("/api/pushNotificationRegistration", "PUT")]
    public class PNSTokenUpdateRequest : SimpleRequest<PNSToken>
    {
        public string token { get; set; }

        public string previousToken { get; set; }

        public override string ToString()
        {
            return "[PNSTokenUpdateRequest: {0}, {1}]".Fmt(token, previousToken);
        }
    }
}
