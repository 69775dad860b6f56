using System.Collections.Generic;
using System.Linq;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// Reads the handbrake and lock state from the latest measurements. A signal counts as
    /// measured when a reading with a value is present; the first such reading wins.
    /// </summary>
    public static class MeasurementDataExtensions
    {
        public static bool HandbrakeMeasured(this List<MeasurementData> data)
        {
            return Handbrake(data) != null;
        }

        public static bool HandbrakeOn(this List<MeasurementData> data)
        {
            return Handbrake(data)?.BoolValue == true;
        }

        public static bool VehicleLockedMeasured(this List<MeasurementData> data)
        {
            return Locked(data) != null;
        }

        public static bool VehicleLocked(this List<MeasurementData> data)
        {
            return Locked(data)?.BoolValue == true;
        }

        private static MeasurementData Handbrake(List<MeasurementData> data)
        {
            return data.FirstOrDefault(m => m.ValueDecimal.HasValue
                && (m.SignalId == (int)SgnKnownSignals.ParkingBrake || m.SignalId == (int)SgnKnownSignals.ElectronicParkingBrake));
        }

        private static MeasurementData Locked(List<MeasurementData> data)
        {
            return data.FirstOrDefault(m => m.ValueDecimal.HasValue && m.SignalId == (int)SgnKnownSignals.VehicleLocked);
        }
    }
}
