/*
 * Carries one ParkingStatus, which is the reply to the status, start and stop parking requests.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class ParkingStatusResponse : GetResponse<ParkingStatus>
    {
        public ParkingStatusResponse() {}

        public ParkingStatusResponse(ParkingStatus parkingStatus) : base(parkingStatus) {}
    }
}
