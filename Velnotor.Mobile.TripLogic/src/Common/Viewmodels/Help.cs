/*
 * Loads support information for the driver's default vehicle in the background, then has the view
 * load its web content. The constructor starts this load immediately.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Triplogic.Common.Views;
using Driver = Velnotor.Mobile.Common.Models.Driver;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class Help : BaseViewModel
    {
        private Driver driver;
        public IHelpView View { get; set; }

        public Help(Driver driver, IHelpView view, TaskManager manager = null) : base(view, manager)
        {
            View = view;
            this.driver = driver;
            LoadData();
        }

        public void LoadData()
        {
            LoadDataInBackground(View, () =>
            {
                // The lookup and the redraw run together inside TaskManager.Wait, within the
                // background load.
                TaskManager.Wait(() =>
                {
                    var vehicle = driver.GetDefaultVehicle();
                    // Without a default vehicle the stored support info is left as it was, but the
                    // web view is still loaded.
                    if (vehicle != null)
                    {
                        driver.SupportInfo = driver.VehicleService.GetSupportInfo(driver.CurrentSession, vehicle.Id);
                    }
                    UpdateView();
                });
            }, driver);
        }

        public void UpdateView()
        {
            View.LoadWebView();
        }
    }
}
