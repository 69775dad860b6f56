/*
 * Paged response type for a list of Dealer items, passing the list and paging figures to its base.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class DealerCollectionResponse : GetCollectionResponse<Dealer>
    {
        /// <summary>
        /// Chains to an empty list with page number 1, page size 0 and total count 0, so a new
        /// instance reports no dealers.
        /// </summary>
        public DealerCollectionResponse() : this(new List<Dealer>(), 1, 0, 0)
        {
        }

        public DealerCollectionResponse(IEnumerable<Dealer> collection, int pageNumber, int pageSize, int totalItemCount)
            : base(collection, pageNumber, pageSize, totalItemCount)
        {
        }
    }
}
