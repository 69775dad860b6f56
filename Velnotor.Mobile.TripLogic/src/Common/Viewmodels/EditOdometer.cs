/*
 * Lets the driver correct the default vehicle's odometer. The stored mileage is floored and
 * converted for display, then compared with the value the view holds to decide whether a save is
 * needed. UpdatePreview sets the changesPending flag that SaveOdometer later reads, so it must run
 * after each edit for a save to send anything.
 */
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using ServiceStack;
using System;
using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class EditOdometer : BaseViewModel
    {
        private readonly Driver driver;
        private readonly IVehicleService vehicleService;
        private decimal originalOdometer;
        private bool changesPending = false;

        public EditOdometer(Driver driver, IEditOdometerView view, IVehicleService vehicleService, TaskManager manager = null) : base(view, manager)
        {
            var odometer = driver.GetDefaultVehicle().Mileage;
            // Mileage is treated as km, floored, with a missing value taken as 0.
            originalOdometer = (odometer.HasValue) ? Math.Floor(odometer.Value) : 0;
            this.driver = driver;
            this.vehicleService = vehicleService;
            View = view;
        }

        public IEditOdometerView View { get; set; }

        public void UpdateView()
        {
            View.Odometer = UnitConverter.ConvertFromKm(originalOdometer);
            UpdatePreview();
        }

        public void SaveOdometer(decimal odometer)
        {
            TaskManager.StartNew(() =>
            {
                try
                {
                    // With no pending change nothing is sent, but the view still goes to the
                    // dashboard.
                    if (changesPending)
                    {
                        DoIfNotInDemoMode(View, driver.IsDemoAccount,
                            () =>
                            {
                                View.IndicateBackgroundTaskRunning();
                                // The entered value is converted to meters and sent for the
                                // current default vehicle.
                                var request = new VehicleUpdateRequest()
                                {
                                    VehicleId = driver.GetDefaultVehicle().Id,
                                    Odometer = UnitConverter.ConvertToMeters(odometer)
                                };
                                vehicleService.UpdateVehicle(request, driver.CurrentSession);
                                View.NotifyUser(string.Empty, Words.OdometerEditionWarning);
                            });
                    }
                    // Reached whether or not a save was sent; an exception skips it and goes to
                    // HandleCommonExceptions instead.
                    View.DismissBackgroundTaskRunning();
                    View.NavigateToDashboard();
                }
                catch (Exception ex)
                {
                    HandleCommonExceptions(ex, View, driver);
                }
            });
        }

        public void UpdatePreview()
        {
            // The original is formatted with no decimals and parsed back before the comparison, so
            // if it converts to 766.8, an entered 767 counts as unchanged.
            changesPending = View.Odometer != UnitConverter.ConvertFromKm(originalOdometer).ToString("0").ToDecimal();
            View.ChangesPending = changesPending;
        }
    }
}
