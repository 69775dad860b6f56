/*
 * Asks for one dealer by the long Id in the route, answered with a DealerResponse.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/dealers/{Id}", "GET")]
    public class DealerPkRequest : GetRequest<Dealer, DealerResponse>
    {
        public long Id { get; set; }
    }
}
