/*
 * Asks for the parking status by GET. The same path takes POST to start a session and DELETE with
 * an id to stop one.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/parkingSessions", "GET")]
    public sealed class ParkingStatusRequest : GetRequest<ParkingStatus, ParkingStatusResponse>
    {
        public override string ToString()
        {
            return "ParkingStatusRequest";
        }
    }
}
