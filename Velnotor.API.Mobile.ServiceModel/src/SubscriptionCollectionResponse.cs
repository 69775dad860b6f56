/*
 * Holds the Subscription items, with page values, that answer the subscription list request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class SubscriptionCollectionResponse : GetCollectionResponse<Subscription>
    {
        /// <summary>
        /// With no arguments it starts from an empty list, page 1, page size 0 and total 0, and
        /// chains to the other constructor.
        /// </summary>
        public SubscriptionCollectionResponse() : this(new List<Subscription>(), 1, 0, 0 /* No Pagination*/)
        {
        }

        public SubscriptionCollectionResponse(IEnumerable<Subscription> collection, int pageNumber, int pageSize, int totalItemCount)
            : base(collection, pageNumber, pageSize, totalItemCount)
        {
        }
    }
}
