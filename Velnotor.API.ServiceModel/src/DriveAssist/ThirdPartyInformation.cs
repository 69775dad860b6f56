/*
 * Groups three name strings for a lease company, mobility budget and fleet.
 */
namespace Velnotor.API.ServiceModel.DriveAssist
{
    public class ThirdPartyInformation : CommonDtoBase<ThirdPartyInformation>
    {
        public string LeaseCompanyName { get; set; }
        public string MobilityBudgetName { get; set; }
        public string FleetName { get; set; }
    }
}
