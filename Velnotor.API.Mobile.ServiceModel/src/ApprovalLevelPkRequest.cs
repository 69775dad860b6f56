/*
 * Asks for one approval level by the ApprovalLevelId taken from the route on GET, answered with an
 * ApprovalLevelResponse.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/approvallevel/{ApprovalLevelId}", "GET")]
    public sealed class ApprovalLevelPkRequest : GetRequest<ApprovalLevel, ApprovalLevelResponse>
    {
        public ulong ApprovalLevelId { get; set; }

        public override string ToString()
        {
            // For example, id 7 gives "ApprovalLevelPkRequest: 7".
            return "ApprovalLevelPkRequest: " + ApprovalLevelId;
        }
    }
}
