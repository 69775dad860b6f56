/*
 * Asks for one trip by the TripId from the route on GET, answered with a TripResponse.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{

    [Route("/trips/{TripId}", "GET")]
    public class TripPkRequest : GetRequest<Trip, TripResponse>
    {
        public UInt64 TripId { get; set; }

        public override string ToString()
        {
            return "TripPkRequest: " + TripId;
        }
    }

}
