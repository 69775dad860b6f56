/*
 * PATCH request that sets a vehicle's odometer. The vehicleId route segment and the "vehicleId"
 * and "odometer" JSON keys bind to its DataMember properties.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [DataContract]
    [Route("/api/vehicles/{vehicleId}/status", "PATCH")]
    public class VehicleUpdateRequest : IReturnVoid
    {
        [DataMember(Name = "vehicleId")]
        public ulong VehicleId { get; set; }

        [DataMember(Name = "odometer")]
        public decimal Odometer { get; set; }
    }
}
