/*
 * Carries one ParkingZone as its result for the zone-by-number request.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class ParkingZoneResponse : GetResponse<ParkingZone>
    {
        public ParkingZoneResponse() {}

        public ParkingZoneResponse(ParkingZone parkingZone) : base(parkingZone) {}
    }
}
