/*
 * Asks for the current driver's last known position as a WayPoint. It has no fields of its own
 * because the route has no placeholders.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/currentdriver/lastknownposition", "GET")]
    public sealed class LastKnownPositionRequest : GetRequest<WayPoint, LastKnownPositionResponse>
    {
        public override string ToString()
        {
            return "LastKnownPositionRequest";
        }
    }
}
