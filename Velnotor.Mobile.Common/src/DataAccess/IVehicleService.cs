/*
 * Declares vehicle calls keyed by the Session and, in most cases, a vehicle id. They cover listing
 * and updating vehicles, warning signals, fuel and measurement data, dealers, detaching and
 * support information.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IVehicleService : IService
    {
        List<Vehicle> GetVehicles(Session session, bool retry = true);
        void UpdateVehicle(API.Mobile.ServiceModel.VehicleUpdateRequest vehicle, Session session, bool retry = true);
        List<WarningSignalDefinition> GetSignalDefinitions(Session session, ulong vehicleId, bool retry = true);
        List<WarningSignal> GetSignalValues(Session session, ulong vehicleId, bool retry = true);

        FuelRemainder GetFuelRemainder(Session session, ulong vehicleId, bool retry = true);
        /// <summary>
        /// Takes no session or vehicle id, unlike GetFuelRemainder above it. The same holds for
        /// GetLatestCachedMeasurementData.
        /// </summary>
        FuelRemainder GetCachedFuelRemainder();

        List<VehicleData> GetLatestMeasurementData(Session session, ulong vehicleId, bool retry = true);
        List<VehicleData> GetLatestCachedMeasurementData();

        Dealer GetDealer(Session session, ulong vehicleId, bool retry = true);
        List<Dealer> GetDealers(Session session, bool retry = true);
        /// <summary>
        /// The dealer id is an int while the vehicle id is a ulong. The call returns a Dealer.
        /// </summary>
        Dealer SetDealer(int dealerId, ulong vehicleId, Session session, bool retry = true);

        void DetachVehicle(ulong vehicleId, Session session, bool retry = true);

        SupportInfo GetSupportInfo(Session session, ulong vehicleId, bool retry = true);

    }
}
