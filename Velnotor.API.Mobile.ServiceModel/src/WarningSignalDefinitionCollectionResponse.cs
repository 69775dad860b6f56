/*
 * Holds WarningSignalDefinition items, with page values, that answer the definitions query for a
 * vehicle.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class WarningSignalDefinitionCollectionResponse : GetCollectionResponse<WarningSignalDefinition>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public WarningSignalDefinitionCollectionResponse() : this(new List<WarningSignalDefinition>(), 1, 0, 0 /* No Pagination*/) { }
        public WarningSignalDefinitionCollectionResponse(IEnumerable<WarningSignalDefinition> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
