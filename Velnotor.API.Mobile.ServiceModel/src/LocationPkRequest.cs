/*
 * Asks for one location by the LocationId from the route on GET, answered with a LocationResponse.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/locations/{LocationId}", "GET")]
    public class LocationPkRequest : GetRequest<Location, LocationResponse>
    {
        public UInt64 LocationId { get; set; }

        public override string ToString()
        {
            // For example, id 5 gives "LocationPkRequest: 5".
            return "LocationPkRequest: " + LocationId;
        }
    }

}
