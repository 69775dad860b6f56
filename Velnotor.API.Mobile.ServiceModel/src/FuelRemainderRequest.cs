/*
 * Pairs a GET for a vehicle's fuel remainder with a response holding one FuelRemainder. The
 * request declares no VehicleId itself, so the route placeholder must match a member of its base.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/driveassist/fuelremainder/{VehicleId}", "GET")]
    public class FuelRemainderRequest : VehicleBaseRequest<FuelRemainder, FuelRemainderResponse>
    {
    }


    public class FuelRemainderResponse : GetResponse<FuelRemainder>
    {
        public FuelRemainderResponse()
        {
        }

        public FuelRemainderResponse(FuelRemainder value)
            : base(value)
        {
        }
    }
}
