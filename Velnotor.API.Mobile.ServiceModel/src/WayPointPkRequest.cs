/*
 * Asks for one waypoint by the WayPointId from the route on GET, answered with a WayPointResponse.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{

    [Route("/waypoints/{WayPointId}", "GET")]
    public sealed class WayPointPkRequest : GetRequest<WayPoint, WayPointResponse>
    {
        public UInt64 WayPointId { get; set; }

        public override string ToString()
        {
            // For example, id 9 gives "WayPointPkRequest: 9".
            return "WayPointPkRequest: " + WayPointId;
        }
    }

}
