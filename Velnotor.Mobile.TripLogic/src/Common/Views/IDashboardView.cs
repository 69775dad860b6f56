/*
 * Contract a presenter uses to fill the dashboard screen: which cells show, trip tallies, the
 * stealth mode state, the car's status and mileage, maintenance and dealer details, and the
 * open-defect count. Navigation goes out through the Navigate methods.
 * ShouldShowLogbookNotifications and ShouldAllowStealthMode are the only members that return a
 * value, so they let the caller ask the view instead of telling it.
 */
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IDashboardView : IView
    {
        void RegisterForPushNotifications();

        /// <summary>
        /// One flag per optional dashboard cell, seven in all.
        /// </summary>
        void SetVisibleCells(bool stealthMode, bool drivingStyle, bool myCar, bool connectedCar, bool location,
            bool export, bool maintenance);

        void SetNumberOfDefects(int n);

        /// <summary>
        /// The change state tells the view whether a switch is in progress and, through
        /// CHANGING_SLOW, whether it is a slow one.
        /// </summary>
        void SetStealthMode(bool value, StealthModeChangeState changeState);

        void SetTripLength(decimal value);

        void SetTripCount(string value);

        void SetTripDuration(int hours, int minutes);

        void SetFuelConsumption(decimal value);

        /// <summary>
        /// The show flag decides whether the kilometres so far and the limit appear at all.
        /// </summary>
        void SetPrivateKmInfo(bool show, decimal soFar, decimal limit);

        void SetDrivingStyleScore(decimal value);

        void SetFuelLevel(bool measured, double fraction);

        void SetIsElectric(bool value);

        void SetDrivingRange(bool measured, string value);

        /// <summary>
        /// Brake and lock each come with their own measured flag next to the value.
        /// </summary>
        void SetBrakeLockSystemStatus(bool brakeMeasured, bool brake, bool lockMeasured, bool locked,
            int systemsStatus);

        void SetMileage(bool mileageMeasured, decimal value);

        void SetDistanceToCar(string value);
        void SetWheelClamp(bool value);

        void SetMaintenanceInfo(string nextMaintenanceDays, string nextMaintenanceKm, string dealerURL, string dealerName, string dealerPhone);

        bool ShouldShowLogbookNotifications();

        bool ShouldAllowStealthMode();

        void NavigateToTripList();

        void NavigateToDrivingStyle();

        void NavigateToMyCar();

        void NavigateToEditOdometer();

        void NavigateToLocation();

        void SetTitle(string title);
    }
}
