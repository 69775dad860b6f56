/*
 * Holds the Trip items, with page values, that answer the trip query and the bulk update.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class TripCollectionResponse : GetCollectionResponse<Trip>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public TripCollectionResponse() : this(new List<Trip>(), 1, 0, 0 /* No Pagination*/) { }
        public TripCollectionResponse(IEnumerable<Trip> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
