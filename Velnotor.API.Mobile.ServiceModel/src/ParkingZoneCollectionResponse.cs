/*
 * Holds the ParkingZone items, with page values, that answer the zone query.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class ParkingZoneCollectionResponse : GetCollectionResponse<ParkingZone>
    {
        /// <summary>
        /// With no arguments it starts from an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public ParkingZoneCollectionResponse() : this(new List<ParkingZone>(), 1, 0, 0 /* No Pagination*/) { }
        public ParkingZoneCollectionResponse(IEnumerable<ParkingZone> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
