/*
 * Declares session-based drive-assist lookups: maintenance data for one vehicle id, the roadside
 * phone number, and general and third-party assistance information. Each has a retry flag that
 * defaults to true.
 */
using System;
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IDriveAssistService : IService
    {
        VehicleMaintenance GetMaintenanceInfo(Session session, ulong vehicleId, bool retry = true);
        String GetRoadsideAssistancePhoneNumber(Session session, bool retry = true);
        GeneralAssistanceInformation GetGeneralAssistanceInfo(Session session, bool retry = true);
        ThirdPartyInformation GetThirdPartyInformation(Session session, bool retry = true);
    }
}
