/*
 * Queries parking zones for a latitude and longitude plus a MaxResults value over GET. Its base
 * type has no pagination.
 */
using System.Runtime.Serialization;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Under [DataContract], only members marked [DataMember] are serialized, so a new property
    /// needs that attribute to travel.
    /// </summary>
    [DataContract]
    [Route("/parkingZones", "GET")]
    public sealed class ParkingZoneQueryCollectionRequest : GetCollectionRequestWithoutPagination<ParkingZone, ParkingZoneCollectionResponse>
    {
        /// <summary>
        /// These constants fix the lower-case wire names, so renaming a C# property does not change
        /// the field the client sends.
        /// </summary>
        private const string MapLatitude = "latitude";
        private const string MapLongitude = "longitude";
        private const string MapMaxResults = "maxResults";

        [DataMember(Name = MapLatitude)]
        public double Latitude { get; set; }

        [DataMember(Name = MapLongitude)]
        public double Longitude { get; set; }

        [DataMember(Name = MapMaxResults)]
        public int MaxResults { get; set; }

        public override string ToString()
        {
            // MaxResults is left out of the text; only the two coordinates are printed.
            return string.Format("ParkingZoneQueryCollectionRequest: Latitude = {0}, Longitude = {1}", Latitude, Longitude);
        }
    }
}
