/*
 * Holds the Trend items, with page values, that answer the trip trend request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class TrendCollectionResponse : GetCollectionResponse<Trend>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public TrendCollectionResponse() : this(new List<Trend>(), 1, 0, 0 /* No Pagination*/) { }
        public TrendCollectionResponse(IEnumerable<Trend> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
