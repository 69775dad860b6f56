/*
 * Holds WarningSignal items, with page values, that answer the warning signal query for a vehicle.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class WarningSignalCollectionResponse : GetCollectionResponse<WarningSignal>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public WarningSignalCollectionResponse() : this(new List<WarningSignal>(), 1, 0, 0 /* No Pagination*/) { }
        public WarningSignalCollectionResponse(IEnumerable<WarningSignal> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
