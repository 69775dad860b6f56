/*
 * Sends a PUT with the VehicleId from the route and an optional DealerId that may be sent as null.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;
using System;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/dealers/{VehicleId}", "PUT")]
    public class VehicleDealerUpdate : SimpleRequest<Dealer>
    {
        public UInt64 VehicleId { get; set; }

        public UInt32? DealerId { get; set; }
    }
}
