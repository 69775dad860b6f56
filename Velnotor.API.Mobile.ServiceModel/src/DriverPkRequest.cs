/*
 * Asks for one driver by the DriverId from the route on GET, answered with a DriverResponse.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/{DriverId}", "GET")]
    public class DriverPkRequest : GetRequest<Driver, DriverResponse>
    {
        public ulong DriverId { get; set; }

        public override string ToString()
        {
            return "DriverPkRequest: " + DriverId;
        }
    }
}
