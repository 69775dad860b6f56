/*
 * Asks for one parking zone by its ZoneNumber, a string path segment, answered with a
 * ParkingZoneResponse.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/parkingZones/{ZoneNumber}", "GET")]
    public sealed class ParkingZonePkRequest : GetRequest<ParkingZone, ParkingZoneResponse>
    {
        public string ZoneNumber { get; set; }

        public override string ToString()
        {
            // For example, zone "A1" gives "ParkingZonePkRequest: A1".
            return "ParkingZonePkRequest: " + ZoneNumber;
        }
    }

}
