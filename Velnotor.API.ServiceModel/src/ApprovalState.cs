/*
 * Whether a trip is approved, and at which ApprovalLevel.
 */
namespace Velnotor.API.ServiceModel
{
    public class ApprovalState : CommonDtoBase<ApprovalState>
    {
        public ApprovalLevel ApprovalLevel { get; set; }
        public bool Approved { get; set; }
    }
}
