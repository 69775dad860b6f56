using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

using System;
using System.Linq;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class EnterPin : BaseViewModel
	{
		/// The current driver using this app
		private readonly Driver currentDriver;

		/// Facilitates the storage and retrieval of session credentials in encrypted form
		private readonly ICredentialStore credentialStore;

		/// IEnterPinActivity reset to be able to login again, true starts Login method, false doesn't
		private bool loggingIn;

		/// The constructor
		/// <param name="driver">The driver who is using this app</param>
		/// <param name="cs">The credential store where encrypted tokens are kept</param>
		/// <param name="view">The view of the view model</param>
		/// <param name="manager">The task manager running background work</param>
		public EnterPin(Driver driver, ICredentialStore cs, IEnterPinView view, TaskManager manager = null) : base(view, manager)
		{
			currentDriver = driver;
			credentialStore = cs;
			View = view;
			// Without stored credentials there is nothing a pin can unlock, so the user is sent to
			// enter credentials; otherwise any active session is logged out so the pin must be
			// entered again.
			if (!credentialStore.EncryptedCredentialsAvailable) 
			{
				view.NavigateToEnterCredentials();
			}
			else 
			{
				driver.Logout();
			}
		}

		public IEnterPinView View
		{
			get;
			set;
		}

		/// Must be called to show (refreshed) user info
		public void UpdateView()
		{
			View.SetLicensePlate(credentialStore.GetVehicleLicensePlate());
		}

		/// Should be called whenever pin changes
		/// <param name="pin">The pin</param>
		public void TextChanged(string pin)
		{
			// Login starts only for exactly four ASCII digits, e.g. "0123"; anything else is
			// ignored.
			bool valid = !String.IsNullOrEmpty(pin) && pin.Length == 4 && !pin.Any(c => c < '0' || c > '9');
			if (valid)
				Login(pin);
		}

		/// <summary>
		/// Accepts only letters, digits, '-', '+' and spaces; other characters mean the pin did not
		/// decrypt a readable token.
		/// </summary>
		private static bool IsValidRefreshToken(string refreshToken)
		{
			char[] chars = refreshToken.ToCharArray();
			foreach (char c in chars)
				if (!char.IsLetterOrDigit(c) && c != '-' && c != '+' && c != ' ')
					return false;
			return true;
		}

		/// Tries to log in a driver with the given pin
		/// <param name="pin">The pin of the driver</param>
		private void Login(string pin)
		{
			TaskManager.StartNew(() =>
			{
				try
				{
					// Prevents a second login while one is running, since every text change may
					// call Login.
					if (loggingIn) return;
					loggingIn = true;
					View.IndicateBackgroundTaskRunning();

					int pinCode;
					// Leading zeros are dropped by parsing, so "0123" becomes 123 as the store
					// key.
					if (!int.TryParse(pin, out pinCode))
					{
						// NotifyPinIncorrect resets loggingIn itself, because this return skips
						// the reset at the end.
						NotifyPinIncorrect();
						return;
					}

					string refreshToken = credentialStore.GetRefreshToken(pinCode);
					if (! IsValidRefreshToken(refreshToken))  
					{
						NotifyPinIncorrect();
						return;
					}

					TokenPair tokenPair = currentDriver.RefreshTokenPair(refreshToken, pinCode, credentialStore);


					Session session = new Session(tokenPair.Access, tokenPair.Refresh, string.Empty, 0, credentialStore) { Pin = pinCode };
					TripService tripService = new TripService(ServerSettings.CurrentSettings);
					VehicleService vehicleService = new VehicleService(ServerSettings.CurrentSettings);

					// The session and services must be set before LogIn so HasVehicle reflects the
					// fetched state.
					currentDriver.Initialise(session, tripService, vehicleService);
					currentDriver.LogIn();
					View.DismissBackgroundTaskRunning();
					if (currentDriver.HasVehicle)
						View.NavigateToDashboard();
					else 
						View.NavigateToTripList();
				}
				catch (InvalidTokenException) 
				{
					View.DismissBackgroundTaskRunning();
					View.ErasePin();
					NotifyPinIncorrect();
				}
				catch (AuthenticationAttemptsExhaustedException) 
				{
					View.DismissBackgroundTaskRunning();
					View.NotifyUser(string.Empty, Words.AccountAccessBlocked);
					View.ErasePin();
					View.NavigateToEnterCredentials();
				}
				catch (UnauthorizedAccessException ex)
				{
					// Usually triggered upon corrupted internal store
					CommonLogger.Log (ex);
					View.DismissBackgroundTaskRunning ();
					View.NotifyUser (string.Empty, Words.UnauthorizedAccessExceptionRead);
					View.ErasePin();
					View.NavigateToEnterCredentials ();
				}
				catch (NoDealerSetException)
				{
					View.DismissBackgroundTaskRunning();
					View.NavigateToSelectDealer();
				}
				catch (NoVehicleAttachedException)
				{
					View.DismissBackgroundTaskRunning();
					View.NavigateToAttachVehicle();
				}
				catch (Exception ex) 
				{
					View.ErasePin();
					HandleCommonExceptions (ex, View);
				}
				// Reached after success and after every handled exception, but not after the early
				// returns.
				loggingIn = false;
			});
		}

		/// Helper encapsulating the common logic for messaging the user in case of an incorrect pin
		private void NotifyPinIncorrect()
		{
			loggingIn = false;
			View.DismissBackgroundTaskRunning();
			View.ErasePin();
			View.NotifyUser(string.Empty, Words.AccessCodeIncorrect);
		}
	}
}
