/*
 * Carries one Dealer as its result and answers both the dealer-by-id and dealer-by-vehicle
 * requests.
 */
using ServiceStack;
using ServiceStack.Text;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class DealerResponse : GetResponse<Dealer>
    {
        public DealerResponse()
        {

        }

        public DealerResponse(Dealer dealer)
            : base(dealer)
        {
        }

        public override string ToString()
        {
            // When no dealer is set it prints -1 in place of the id, giving "[DealerResponse:
            // -1]".
            return "[DealerResponse: {0}]".Fmt(this.Result != null ? this.Result.Id : -1);
        }
    }
}
