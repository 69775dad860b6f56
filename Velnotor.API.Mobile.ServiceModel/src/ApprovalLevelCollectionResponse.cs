/*
 * Holds the list of ApprovalLevel items, with page values, that answers the approval-level
 * collection request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class ApprovalLevelCollectionResponse : GetCollectionResponse<ApprovalLevel>
    {
        /// <summary>
        /// With no arguments it starts from an empty list, page 1, page size 0 and total 0, and
        /// passes these to the base.
        /// </summary>
        public ApprovalLevelCollectionResponse() : this(new List<ApprovalLevel>(), 1, 0, 0 /* No Pagination*/) { }
        public ApprovalLevelCollectionResponse(IEnumerable<ApprovalLevel> collection, int pageNumber, int pageSize, int totalItemCount) : base(collection, pageNumber, pageSize, totalItemCount) { }
    }
}
