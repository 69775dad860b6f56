/*
 * Asks for one route by the RouteId from the path on GET, answered with a RouteReponse.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/routes/{RouteId}", "GET")]
    public sealed class RoutePkRequest : GetRequest<Route, RouteReponse>
    {
        public UInt64 RouteId { get; set; }

        public override string ToString()
        {
            // For example, id 3 gives "RoutePkRequest: 3".
            return "RoutePkRequest: " + RouteId;
        }
    }

}
