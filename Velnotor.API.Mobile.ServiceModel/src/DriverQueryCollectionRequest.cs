/*
 * Asks for the driver list over GET /drivers, with no fields of its own.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers", "GET")]
    public class DriverQueryCollectionRequest : GetCollectionRequest<Driver, DriverCollectionResponse>
    {
        public override string ToString()
        {
            return "DriverQueryCollectionRequest";
        }
    }
}
