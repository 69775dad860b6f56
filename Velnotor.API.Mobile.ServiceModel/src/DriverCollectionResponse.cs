/*
 * Holds the Driver items, with page values, that answer the driver list request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class DriverCollectionResponse : GetCollectionResponse<Driver>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public DriverCollectionResponse() : this(new List<Driver>(), 1, 0, 0 /* No Pagination*/) { }
        public DriverCollectionResponse(IEnumerable<Driver> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
