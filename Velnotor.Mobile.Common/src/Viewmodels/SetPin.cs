using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Views;
using System;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class SetPin : BaseViewModel
	{
		/// The current driver using this app
		private readonly Driver currentDriver;

		/// Facilitates the storage and retrieval of session credentials in encrypted form
		private readonly ICredentialStore credentialStore;

		/// IEnterPinActivity reset to be able to login again, true starts SetPin method, false doesn't
		private bool settingPin;

		/// The constructor
		/// <param name="driver">The driver who is using this app</param>
		/// <param name="store">The store where encrypted credentials are stored</param>
		/// <param name="view">The view of the view model</param>
		public SetPin(Driver driver, ICredentialStore store, ISetPinView view, TaskManager manager = null) : base(view, manager)
		{
			currentDriver = driver;
			credentialStore = store;
			View = view;
		}

		public ISetPinView View
		{
			get;
			set;
		}

		/// Should be called whenever the textfield changes, if pin isn't valid nothing happens
		/// Pincodes just need 4 digits for now so there are no validation checks other then that	
		/// <param name="pin1">The first 4 digits pin</param>
		/// <param name="pin2">The confirming 4 digits pin</param>
		public void TextChanged(string pin1, string pin2)
		{
			// Once the first pin has 4 digits the confirmation field is shown; the pin is set only
			// when both are complete.
			if (pin1.Length == 4 && pin2.Length < 4)
			{
				View.SetVisibleTextField(false, true);
				View.SetDescription(Words.ConfirmAccessCode);
			}
			else if (pin1.Length == 4 && pin2.Length == 4)
			{
				SetPinCode(pin1, pin2);
			}
		}

		/// Validate the two pin codes, and if ok, set the pin to both inputfields and create pin
		/// <param name="pin1">The first pin</param>
		/// <param name="pin2">The second pin</param>
		private void SetPinCode(string pin1, string pin2)
		{
			TaskManager.StartNew(() =>
			{
				try
				{
					// Guards against repeated triggers while a previous attempt is still running.
					if (settingPin) return;
					settingPin = true;

					// Compared as strings, so both pins must match exactly before any parsing.
					if (pin1 != pin2)
					{
						View.NotifyUser(string.Empty, Words.AccessCodesDontMatch);
						View.ErasePins();
						View.SetVisibleTextField(true, false);
						View.SetDescription(Words.DesiredAccessCode);
						// Reset here because the return skips the reset at the end.
						settingPin = false;
						return;
					}
					int pinCode;
					// Non-numeric input is reported to the user rather than thrown.
					bool res = int.TryParse(pin1, out pinCode);
					if (res)
					{
						View.IndicateBackgroundTaskRunning();
						// The token is stored under the pin before logging in, so the next start
						// can unlock it with this pin.
						SaveToken(pinCode);
						currentDriver.LogIn();
						View.DismissBackgroundTaskRunning();
						if (currentDriver.HasVehicle)
							View.NavigateToDashboard();
						else 
							View.NavigateToTripList();
					}
					else
					{
						View.NotifyUser(string.Empty, Words.AccessCodeNonNumeric);
						View.ErasePins();
						View.SetVisibleTextField(true, false);
						View.SetDescription(Words.DesiredAccessCode);
					}
				}
				catch (UnauthorizedAccessException) 
				{
					// This happens whenever using corrupted internal store
					View.DismissBackgroundTaskRunning();
					View.NotifyUser(string.Empty, Words.UnauthorizedAccessExceptionRead);
					View.NavigateToEnterCredentials();
				}
				catch (NoVehicleAttachedException)
				{
					View.DismissBackgroundTaskRunning();
					View.NavigateToAttachVehicle();
				}
				catch (NoDealerSetException)
				{
					View.DismissBackgroundTaskRunning();
					View.NavigateToSelectDealer();
				}
				catch (Exception ex) 
				{
					View.ErasePins();
					View.SetVisibleTextField(true, false);
					View.SetDescription(Words.DesiredAccessCode);
					HandleCommonExceptions (ex, View);
				}

				settingPin = false;
			});
		}

		/// Save token
		/// <param name="pin">The pin for this token</param>
		private void SaveToken(int pin)
		{
			// Requires a current session with a refresh token, i.e. credentials entered earlier.
			credentialStore.SaveRefreshToken(currentDriver.CurrentSession.RefreshToken, pin);
			currentDriver.CurrentSession.Pin = pin;
		}
	}
}
