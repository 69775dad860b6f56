/*
 * Shows the vehicle held by the registration service for confirmation and, once the user confirms,
 * attaches it to the driver's session on a background task. After attaching, the driver's vehicles
 * are reloaded, the default vehicle's licence plate is stored in the credential store and the view
 * moves to dealer selection. Any failure goes to the shared exception handling.
 */
using System;

using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class ConfirmAttachVehicle: BaseViewModel
	{
		Driver driver;
		IVehicleRegistrationService service;

		public ConfirmAttachVehicle (Driver d, IConfirmAttachVehicleView v, IVehicleRegistrationService s, TaskManager m = null): base (v, m)
		{
			View = v;
			driver = d;
			service = s;
		}

		public IConfirmAttachVehicleView View { get; set; }

		public void UpdateView() {
			Vehicle v = service.Vehicle;
			String brandAndModel = v.BrandAndModel;
			// A missing colour or year falls back to the Unknown text, and hybrids show the hybrid
			// label instead of the fuel string.
			String colour = String.IsNullOrEmpty (v.Colour) ? Words.Unknown : v.Colour.ToTitleCase();
			String year = v.ManufacturedYear.HasValue ? v.ManufacturedYear.Value.ToString () : Words.Unknown;
			String fuelType = v.IsHybrid () ? Words.Hybrid : v.FuelString;
			String licensePlate = v.LicensePlate;
			View.SetVehicleInfo(brandAndModel, colour, year, fuelType, licensePlate);
			View.SetAlreadyAttached (service.VehicleAlreadyAttached);
		}

		public void AttachVehicle() {
			TaskManager.StartNew (() => {
				try 
				{
					View.IndicateBackgroundTaskRunning();
					service.AttachVehicle (driver.CurrentSession);
					driver.GetVehicles (true);
					string licensePlate = driver.GetDefaultVehicle (false).LicensePlate;
					driver.CurrentSession.CredentialStore.SaveVehicleLicensePlate (licensePlate);
					View.DismissBackgroundTaskRunning ();
					View.NavigateToSelectDealer ();
				} 
				catch (Exception e) 
				{
					HandleCommonExceptions (e, View, driver);
				}
				// Runs after both success and a handled exception, so the busy indicator is
				// cleared either way.
				View.DismissBackgroundTaskRunning ();
			});
		}
	}
}
