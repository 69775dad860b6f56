/*
 * Asks for the dealer list over GET /dealers; ToString returns a fixed name in brackets.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/dealers", "GET")]
    public class DealerQueryCollectionRequest : GetCollectionRequest<Dealer, DealerCollectionResponse>
    {
        public override string ToString()
        {
            return "[DealerQueryCollectionRequest]";
        }
    }

}
