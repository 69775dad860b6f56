/*
 * Holds VehicleData items, with page values, that answer the latest measured data request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class VehicleDataCollectionResponse : GetCollectionResponse<VehicleData>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public VehicleDataCollectionResponse() : this(new List<VehicleData>(), 1, 0, 0 /* No Pagination*/) { }
        public VehicleDataCollectionResponse(IEnumerable<VehicleData> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
