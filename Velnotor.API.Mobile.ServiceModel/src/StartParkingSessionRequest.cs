/*
 * Starts a parking session from a zone number and a coordinate. It is built on GetRequest but
 * routed as POST to /parkingSessions, and the reply is a ParkingStatusResponse.
 */
using System.Runtime.Serialization;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [DataContract]
    [Route("/parkingSessions", "POST")]
    public sealed class StartParkingSessionRequest : GetRequest<ParkingStatus, ParkingStatusResponse>
    {
        /// <summary>
        /// These constants set the camel-case wire names (zoneNumber, latitude, longitude) through
        /// DataMember, so renaming a property keeps the field names.
        /// </summary>
        private const string MapZoneNumber = "zoneNumber";
        private const string MapLatitude = "latitude";
        private const string MapLongitude = "longitude";

        [DataMember(Name = MapZoneNumber)]
        public string ZoneNumber { get; set; }
        [DataMember(Name = MapLatitude)]
        public double Latitude { get; set; }
        [DataMember(Name = MapLongitude)]
        public double Longitude { get; set; }

        public override string ToString()
        {
            // Only the zone number appears in the text; the coordinates are left out.
            return "StartParkingSessionRequest: " + ZoneNumber;
        }
    }
}
