/*
 * Pairs a GET for a vehicle's maintenance with a response holding one VehicleMaintenance. The
 * request declares no VehicleId, so the route placeholder must match a member of its base.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/driveassist/maintenance/{VehicleId}", "GET")]
    public class VehicleMaintenanceRequest : VehicleBaseRequest<VehicleMaintenance, VehicleMaintenanceResponse>
    {
    }


    public class VehicleMaintenanceResponse : GetResponse<VehicleMaintenance>
    {
        public VehicleMaintenanceResponse()
        {
        }

        public VehicleMaintenanceResponse(VehicleMaintenance value)
            : base(value)
        {
        }
    }
}
