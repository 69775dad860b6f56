/*
 * Holds the Authorization items, with page values, that answer the current driver's authorization
 * request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class AuthorizationCollectionResponse : GetCollectionResponse<Authorization>
    {
        /// <summary>
        /// With no arguments it uses an empty list, page 1, page size 0 and total 0.
        /// </summary>
        public AuthorizationCollectionResponse() : this(new List<Authorization>(), 1, 0, 0 /* No Pagination*/) { }
        public AuthorizationCollectionResponse(IEnumerable<Authorization> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
