/*
 * Carries one ApprovalLevel as its result; the one-argument constructor hands that item to the
 * base.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class ApprovalLevelResponse : GetResponse<ApprovalLevel>
    {
        public ApprovalLevelResponse()
        {

        }

        public ApprovalLevelResponse(ApprovalLevel approvalLevel)
            : base(approvalLevel)
        {
        }
    }
}
