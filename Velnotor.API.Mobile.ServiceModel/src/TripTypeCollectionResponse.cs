/*
 * Holds TripType items with page values for a trip-type list.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class TripTypeCollectionResponse : GetCollectionResponse<TripType>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public TripTypeCollectionResponse() : this(new List<TripType>(), 1, 0, 0 /* No Pagination*/) { }
        public TripTypeCollectionResponse(IEnumerable<TripType> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
