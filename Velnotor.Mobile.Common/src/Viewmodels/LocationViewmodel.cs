/*
 * Drives a map screen that shows the vehicle's last known position, the device's position and the
 * distance between them, along with the movement alert switch kept by the push service. Data
 * arrives in two ways: from GetData, which waits on the position fetch and the alert status fetch,
 * and from the location service's LocationUpdate event. Both ways end in UpdateDistanceToCar,
 * which zooms the map and sets the distance. The AutoRefresher is given StartUpdatingLocation,
 * GetData and StopUpdatingLocation as its callbacks.
 */
using System;
using System.Collections.Generic;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class LocationViewmodel : BaseViewModel
    {
        private readonly Driver driver;
        private readonly ILocationService locationService;
        private readonly IPushService pushService;
        /// <summary>
        /// Set by GetLKP and null until a position is known; drawing, directions and the distance
        /// all read it.
        /// </summary>
        private WayPoint vehicleLKP;
        private bool satelliteMode;
        /// <summary>
        /// Together with the flag below, this makes the map zoom once when the vehicle position
        /// first appears and once when the user position first appears; Refresh resets only this
        /// flag.
        /// </summary>
        private bool alreadyUpdatedZoomLevelAfterLKPChange;
        private bool alreadyUpdatedZoomLevelAfterUserPosChange;
        private readonly AutoRefresher autoRefresher;

        public LocationViewmodel(Driver driver, ILocationView view, ILocationService locationService, IPushService pushService, TaskManager manager = null)
            : base(view, manager)
        {
            this.driver = driver;
            this.locationService = locationService;
            this.pushService = pushService;

            View = view;

            // satelliteMode starts as false, the default for a bool.
            view.SetSatelliteMode(satelliteMode);
            view.SetWheelClamp(pushService.MovementAlertOn);

            // Subscribed once here; StopUpdatingLocation removes the handler and
            // StartUpdatingLocation puts it back.
            locationService.LocationUpdate += UpdateDistanceToCar;

            autoRefresher = new AutoRefresher(TaskManager, StartUpdatingLocation, GetData, StopUpdatingLocation);
        }

        #region Actions

        public ILocationView View { get; set; }

        public void Refresh()
        {
            // Clearing the flag makes the next vehicle position found by GetData zoom the map
            // again.
            alreadyUpdatedZoomLevelAfterLKPChange = false;
            locationService.Restart();

            TaskManager.StartNew(() => GetData(true));
        }

        public void ToggleSatelliteMode()
        {
            satelliteMode = !satelliteMode;
            View.SetSatelliteMode(satelliteMode);
        }
            
        public void UpdateViewData()
        {
            TryUpdateView(() => View.SetSatelliteMode(satelliteMode));

            if (vehicleLKP != null)
                TryUpdateView(() => View.DrawMarker(vehicleLKP.Coordinate, vehicleLKP.Address.ToDisplayableString()));

            // Passing nulls is allowed because the handler ignores its sender and arguments.
            UpdateDistanceToCar(null, null);
        }

        public void ShowDirections()
        {
            if (vehicleLKP != null)
                View.NavigateToDirections(vehicleLKP.Coordinate);
        }

        public void StartUpdatingLocation()
        {
            // StopUpdatingLocation took the handler off; it is put back once.
            locationService.LocationUpdate -= UpdateDistanceToCar;
            locationService.LocationUpdate += UpdateDistanceToCar;
            // Restarts the location service after the handler is attached, so the updates that
            // follow reach it.
            locationService.Restart();
        }

        public void StartAutoRefreshing()
        {
            autoRefresher.Start();
        }

        /// <summary>
        /// This also unsubscribes the handler that was added in the constructor, until
        /// StartUpdatingLocation adds it back.
        /// </summary>
        public void StopUpdatingLocation()
        {
            locationService.LocationUpdate -= UpdateDistanceToCar;
            locationService.Stop();
        }

        public void StopAutoRefreshing()
        {
            autoRefresher.Stop();
        }

        public void UpdateWheelClamp(bool on)
        {
            // Acts only when the requested state differs; in demo mode a notice is shown instead
            // of a call. Afterwards the switch is set back to the service's actual state, so it
            // reverts if the call failed or was skipped.
            if (pushService.MovementAlertOn != on)
                LoadDataInBackground(View, () => DoIfNotInDemoMode(View, driver.IsDemoAccount, () => pushService.SetMovementAlert(on, driver.CurrentSession)), () => View.SetWheelClamp(pushService.MovementAlertOn), driver);
        }

        #endregion

        #region Private

        private void UpdateDistanceToCar(object s, EventArgs e)
        {
            List<Coordinate> coordinates = new List<Coordinate>();

            if (locationService.Position != null) coordinates.Add(locationService.Position);
            if (vehicleLKP != null) coordinates.Add(vehicleLKP.Coordinate);

            // Example: a first event with only a user position zooms to that one point and sets
            // the user flag; when the vehicle position arrives later, it zooms to both points and
            // sets the other flag; after that there is no zoom until Refresh.
            if (!alreadyUpdatedZoomLevelAfterLKPChange || !alreadyUpdatedZoomLevelAfterUserPosChange)
            {
                if ((!alreadyUpdatedZoomLevelAfterLKPChange && vehicleLKP != null) || (!alreadyUpdatedZoomLevelAfterUserPosChange && locationService.Position != null))
                    TryUpdateView(() => View.ZoomTo(coordinates));

                alreadyUpdatedZoomLevelAfterLKPChange |= vehicleLKP != null;
                alreadyUpdatedZoomLevelAfterUserPosChange |= locationService.Position != null;
            }

            // When there is no vehicle position, null is passed as the second coordinate.
            TryUpdateView(() => View.SetDistanceToCar(Coordinate.Distance(locationService.Position, vehicleLKP == null ? null : vehicleLKP.Coordinate)));
        }

        private void GetData(bool showProgress, int loopCycle = 0)
        {
            if (showProgress)
                TryUpdateView(() => View.IndicateBackgroundTaskRunning());

            try
            {
                // An exception from either fetch is handled once here, and that handling also
                // dismisses the indicator before the dismissal below.
                TaskManager.Wait(GetLKP, GetWheelClampStatus);
            }
            catch (Exception e)
            {
                HandleCommonExceptions(e,View,driver);
            }

            if (showProgress)
                TryUpdateView(() => View.DismissBackgroundTaskRunning());
        }

        private void GetWheelClampStatus()
        {
            pushService.GetSubscriptions(driver.CurrentSession, true);
            // The switch is refreshed from MovementAlertOn after the subscriptions are fetched.
            TryUpdateView(() => View.SetWheelClamp(pushService.MovementAlertOn));
        }

        private void GetLKP()
        {
            vehicleLKP = driver.GetLastKnownPosition();
            // The distance and zoom are updated before the marker is drawn; the title is computed
            // outside the lambda, on the fetching thread.
            UpdateDistanceToCar(null, null);
            if (vehicleLKP != null)
            {
                var title = vehicleLKP.Address.ToDisplayableString();
                TryUpdateView(() => View.DrawMarker(vehicleLKP.Coordinate, title));
            }
        }

        #endregion
    }
}
