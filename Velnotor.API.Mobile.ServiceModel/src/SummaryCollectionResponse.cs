/*
 * Holds the Summary items, with page values, that answer both trip summary requests.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class SummaryCollectionResponse : GetCollectionResponse<Summary> {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public SummaryCollectionResponse() : this(new List<Summary>(), 1, 0, 0 /* No Pagination*/) { }
        public SummaryCollectionResponse(IEnumerable<Summary> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
