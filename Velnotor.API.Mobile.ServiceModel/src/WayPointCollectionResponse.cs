/*
 * Holds WayPoint items, with page values, that answer the per-trip waypoint request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class WayPointCollectionResponse : GetCollectionResponse<WayPoint>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public WayPointCollectionResponse() : this(new List<WayPoint>(), 1, 0, 0)
        {
            //No Pagination
        }

        public WayPointCollectionResponse(IEnumerable<WayPoint> collection, int pageNumber, int pageSize, int totalItemCount)
            : base(collection, pageNumber, pageSize, totalItemCount)
        {
        }
    }
}
