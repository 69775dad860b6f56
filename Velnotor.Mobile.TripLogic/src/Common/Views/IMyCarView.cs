/*
 * Contract for the car detail screen. The string setters fill fixed attributes. The fuel,
 * electric, range and brake or lock setters have the same shape as their IDashboardView
 * counterparts. SetMileage here takes no measured flag.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IMyCarView : IView
    {
        void SetBrandAndModel(string value);

        void SetType(string value);

        void SetLicensePlate(string value);

        void SetYear(string value);

        void SetFuelType(string value);

        void SetEmission(string value);

        void SetFuelLevel(bool measured, double fraction);

        void SetIsElectric(bool value);

        void SetDrivingRange(bool measured, string value);

        void SetBrakeLockSystemStatus(bool brakeMeasured, bool brake, bool lockedMeasured, bool locked,
            int systemsStatus);

        void SetMileage(decimal value);

        /// <summary>
        /// OrderedDictionary keeps insertion order, so the entries of each detail group keep the
        /// order in which they were added.
        /// </summary>
        void SetCarDetails(List<System.Collections.Specialized.OrderedDictionary> carDetails);

        void NavigateToSystems();
    }
}
