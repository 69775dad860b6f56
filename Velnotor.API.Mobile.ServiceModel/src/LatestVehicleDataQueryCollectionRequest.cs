/*
 * Asks for the latest measured vehicle data for the VehicleId in the route, answered as a
 * collection.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/can/measureddata/latest/{VehicleId}", "GET")]
    public class LatestVehicleDataQueryCollectionRequest : GetCollectionRequest<VehicleData, VehicleDataCollectionResponse>
    {
        public UInt64 VehicleId { get; set; }
    }
}
