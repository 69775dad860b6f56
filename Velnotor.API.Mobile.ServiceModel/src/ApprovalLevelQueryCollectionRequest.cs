/*
 * Asks for every approval level over GET /approvallevels and adds no fields of its own; ToString
 * returns a fixed name.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/approvallevels", "GET")]
    public class ApprovalLevelQueryCollectionRequest : GetCollectionRequest<ApprovalLevel, ApprovalLevelCollectionResponse>
    {
        public override string ToString()
        {
            return "ApprovalLevelQueryCollectionRequest";
        }
    }
}
