/*
 * Main menu view model. Apart from Logout, each action simply forwards to a navigation call on the
 * view. The constructor decides once, from the driver's settings and the caller's export flag,
 * which menu cells are visible.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Tasks;
using Driver = Velnotor.Mobile.Common.Models.Driver;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class Home : BaseViewModel
    {
        private readonly Driver driver;

        public Home(Driver driver, bool showExport, IHomeView view, TaskManager manager = null) : base(view, manager)
        {
            this.driver = driver;
            View = view;

            // The connected-car flag controls two cells, while export visibility comes from the
            // caller rather than the driver.
            View.SetVisibleCells(driver.DrivingStyleEnabled, driver.HasConnectedCar, driver.HasConnectedCar, showExport);
        }

        public IHomeView View { get; set; }

        public void ShowDashboard()
        {
            View.NavigateToDashboard();
        }

        public void ShowTripList()
        {
            View.NavigateToTripList();
        }

        public void ShowDrivingStyle()
        {
            View.NavigateToDrivingStyle();
        }

        public void ShowMyCar()
        {
            View.NavigateToMyCar();
        }

        public void ShowLocation()
        {
            View.NavigateToLocation();
        }

        public void ShowExport()
        {
            View.NavigateToExport();
        }

        public void Logout()
        {
            // Both steps are passed to DoIfNotInDemoMode with the driver's demo flag, and logout
            // runs before navigating to the credentials screen.
            DoIfNotInDemoMode(View, driver.IsDemoAccount,
                () =>
                {
                    driver.Logout();
                    View.NavigateToEnterCredentials();
                });
        }

        public void ShowInfo()
        {
            View.NavigateToInfo();
        }

        public void ShowSettings()
        {
            View.NavigateToSettings();
        }
    }
}
