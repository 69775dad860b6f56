/*
 * Asks for the dealer tied to the VehicleId in the route over GET, answered with the same
 * DealerResponse as the dealer-by-id request.
 */
using System;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/dealers/vehicle/{VehicleId}", "GET")]
    public class VehicleDealerRequest : GetRequest<Dealer, DealerResponse>
    {
        public UInt64 VehicleId { get; set; }

        public override string ToString()
        {
            // For example, vehicle 42 gives "VehicleDealerRequest: 42".
            return String.Format("VehicleDealerRequest: {0}", VehicleId);
        }
    }
}
