/*
 * Paged response for a list of Vehicle items.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class VehicleCollectionResponse : GetCollectionResponse<Vehicle>
    {
        /// <summary>
        /// Empty default: page 1, size 0, total 0.
        /// </summary>
        public VehicleCollectionResponse() : this(new List<Vehicle>(), 1, 0, 0)
        {
        }

        public VehicleCollectionResponse(IEnumerable<Vehicle> collection, int pageNumber, int pageSize, int totalItemCount)
            : base(collection, pageNumber, pageSize, totalItemCount)
        {
        }
    }
}
