/*
 * Stops the parking session whose int id is in the route by DELETE, answered with the updated
 * ParkingStatusResponse.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/parkingSessions/{ParkingSessionId}", "DELETE")]
    public sealed class StopParkingSessionRequest : GetRequest<ParkingStatus, ParkingStatusResponse>
    {
        public int ParkingSessionId { get; set; }

        public override string ToString()
        {
            // For example, session 12 gives "StopParkingSessionRequest: 12".
            return string.Format("StopParkingSessionRequest: {0}", ParkingSessionId);
        }
    }
}
