/*
 * Lists the waypoints of the trip whose TripId is in the path. The route names no verb, so the
 * attribute does not limit it to GET.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips/{TripId}/waypoints")]
    public sealed class WayPointQueryCollectionRequest : GetCollectionRequest<WayPoint, WayPointCollectionResponse>
    {
        public UInt64 TripId { get; set; }

        public override string ToString()
        {
            return "WayPointQueryCollectionRequest: " + TripId;
        }
    }
}
