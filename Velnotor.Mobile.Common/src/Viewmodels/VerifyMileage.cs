/*
 * Checks the mileage the user typed against the vehicle being registered, then moves on to
 * confirming that vehicle.
 */
using System;

using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class VerifyMileage: BaseViewModel
	{
		Driver driver;
		IVehicleRegistrationService service;

		public VerifyMileage (Driver d, IVerifyMileageView v, IVehicleRegistrationService s, TaskManager m = null): base (v, m)
		{
			View = v;
			driver = d;
			service = s;
		}

		public IVerifyMileageView View { get; set; }

		public void Verify(String mileageString) {
			decimal mileage = 0;
			// Parsing happens before any background work, so text that is not a decimal is
			// rejected at once; TryParse uses the current culture's number format.
			if (!decimal.TryParse (mileageString, out mileage)) {
				View.NotifyUser (string.Empty, Words.MileageOrQrIncorrect);
				View.EraseInput ();
				return; 
			}
			TaskManager.StartNew (() => {
				try 
				{
					View.IndicateBackgroundTaskRunning();
					service.VerifyMileage (mileage, driver.CurrentSession);
					View.DismissBackgroundTaskRunning ();
					View.NavigateToConfirmAttachVehicle ();
				} 
				catch (CredentialsInvalidException) 
				{
					// A mismatch from the service gets the same message as unparsable input and
					// also clears the field.
					View.NotifyUser (string.Empty, Words.MileageOrQrIncorrect);
					View.EraseInput ();
				} 
				catch (Exception e) 
				{
					HandleCommonExceptions (e, View, driver);
				}
				View.DismissBackgroundTaskRunning ();
			});
		}
	}
}
