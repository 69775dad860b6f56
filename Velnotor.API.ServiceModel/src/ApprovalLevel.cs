/*
 * One approval step, with its Level number and captions for approved and not approved; the mobile
 * Trip reads Level, and uses 0 when no level is given.
 */
namespace Velnotor.API.ServiceModel
{
    public class ApprovalLevel : CommonDtoBase<ApprovalLevel>
    {
        public string Name { get; set; }
        public int Level { get; set; }
        public string CaptionApproved { get; set; }
        public string CaptionNotApproved { get; set; }
    }
}
