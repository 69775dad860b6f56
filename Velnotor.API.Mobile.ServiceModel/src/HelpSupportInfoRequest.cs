/*
 * Asks for help-screen support info for the vehicle id in the route, answered with a HelpResponse.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/helpScreenContact/{VehicleId}", "GET")]
    public class HelpSupportInfoRequest : GetRequest<SupportInfo, HelpResponse>
    {
        public UInt64 VehicleId { get; set; }

        public override string ToString()
        {
            // For example, vehicle 42 gives "HelpSupportInfoRequest: 42".
            return String.Format("HelpSupportInfoRequest: {0}", VehicleId);
        }
    }
}
