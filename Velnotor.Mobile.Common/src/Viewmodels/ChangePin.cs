using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Views;
using System;

namespace Velnotor.Mobile.Common.Viewmodels
{
	/// The ChangePin view model updates a pin of a logged in driver.
	public class ChangePin : BaseViewModel
	{
		/// The current driver using this app
		private readonly Driver currentDriver;

		/// Facilitates the storage and retrieval of session credentials in encrypted form
		private readonly ICredentialStore credentialStore;

		/// Whether a pin change is in progress
		private bool changingPin;

		/// The constructor
		/// <param name="driver">The driver who is using this app</param>
		/// <param name="store">The store where encrypted credentials are stored</param>
		/// <param name="view">The view of the view model</param>
		public ChangePin(Driver driver, ICredentialStore store, IChangePinView view, TaskManager manager = null) : base(view, manager)
		{
			View = view;
			currentDriver = driver;
			credentialStore = store;
		}

		public IChangePinView View
		{
			get;
			set;
		}

		public void UpdateView()
		{
			View.SetLicensePlate(credentialStore.GetVehicleLicensePlate());
		}

		/// Should be called whenever the old pin, pin1 or pin2 changes; when all are complete the pincode will update
		/// <param name="pinOld">The old pin</param>
		/// <param name="pin1">The first new picked pin</param>
		/// <param name="pin2">The second new picked pin</param>
		public void TextChanged(string pinOld, string pin1, string pin2)
		{
			// Steps the user through three fields: once the old pin has 4 digits show the first
			// new pin, then the confirmation.
			if (pinOld.Length == 4 && pin1.Length < 4)
			{
				View.SetVisibleTextField(false, true, false);
				View.SetDescription(Words.NewAccessCode);
			}
			else if (pin1.Length == 4 && pin2.Length < 4)
			{
				View.SetVisibleTextField(false, false, true);
				View.SetDescription(Words.ConfirmNewAccessCode);
			}
			else if (pinOld.Length == 4 && pin1.Length == 4 && pin2.Length == 4)
			{
				// Runs only when all three pins are complete; the changingPin flag inside guards
				// against repeated triggers.
				ChangePinCode(pinOld, pin1, pin2);
			}
		}

		private void ChangePinCode(string pinOld, string pin1, string pin2)
		{
			TaskManager.StartNew(() =>
			{
				try
				{
					// Text changes can start several tasks; only the first proceeds while a change
					// is running.
					if (changingPin) return;
					changingPin = true;
					View.IndicateBackgroundTaskRunning();
					// int.Parse throws on non-digit input, which ends up in the general exception
					// handler.
					int oldPin = int.Parse(pinOld);
					int newPin1 = int.Parse(pin1);
					int newPin2 = int.Parse(pin2);
					if (newPin1 == newPin2)
					{
						// TryLogin either returns true or throws, so a wrong old pin leaves
						// through the exception handlers.
						if (TryLogin(oldPin))
						{
							// Reads the stored refresh token with the old pin before it is
							// re-saved under the new pin.
							currentDriver.CurrentSession.RefreshToken = credentialStore.GetRefreshToken(oldPin);
							SaveToken(newPin1);
							currentDriver.LogIn();
						}
						// The stored token is deleted and saved again under the new pin, so only
						// the new pin unlocks it afterwards.
						DeleteToken();
						SaveToken(newPin1);
						View.DismissBackgroundTaskRunning();
						View.NotifyUser (string.Empty, Words.AccessCodeSuccessfullyChanged);
						View.NavigateToSettings();
					}
					else 
					{
						View.DismissBackgroundTaskRunning ();
						View.ErasePins();
						View.SetVisibleTextField (true, false, false);
						View.SetDescription (Words.CurrentAccessCode);
						View.NotifyUser (string.Empty, Words.AccessCodesDontMatch);
					}
					// Reset on the success and mismatch paths; the return skips the field reset
					// below.
					changingPin = false;
					return;
				}
				//Depending on the error code of the exception, give message to the user
				catch (InvalidTokenException) 
				{
					View.DismissBackgroundTaskRunning ();
					View.NotifyUser (string.Empty, Words.AccessCodeIncorrect);
				}
				catch (AuthenticationAttemptsExhaustedException) 
				{
					View.DismissBackgroundTaskRunning ();
					View.NotifyUser (string.Empty, Words.AppBlocked);
				}
				catch (ExpiredTokenException) 
				{
					View.DismissBackgroundTaskRunning ();
					View.NotifyUser (string.Empty, Words.AccessCodeIncorrect);
				}
				catch (Exception ex) 
				{
					HandleCommonExceptions (ex, View);
				}
				// Reached only after an exception: clears the flag and sends the user back to the
				// first field.
				changingPin = false;
				View.ErasePins();
				View.SetVisibleTextField (true, false, false);
				View.SetDescription (Words.CurrentAccessCode);
			});
		}

		/// Try to login with old pin validity
		/// <param name="oldPin">The old pin to login with</param>
		private bool TryLogin(int oldPin)
		{
			// The old pin decrypts the stored token; a wrong pin surfaces as an exception from the
			// store or the refresh.
			string refreshToken = credentialStore.GetRefreshToken(oldPin);
			TokenPair tokenPair = currentDriver.RefreshTokenPair(refreshToken, oldPin, credentialStore);
			// A new session replaces the current one, keeping the old pin until SaveToken updates
			// it.
			currentDriver.CurrentSession = new Session(tokenPair.Access, tokenPair.Refresh, string.Empty, 0, credentialStore) { Pin = oldPin };
			currentDriver.LogIn();
			return true;
		}

		/// Delete a token
		private void DeleteToken()
		{
			credentialStore.DeleteRefreshToken();
		}

		/// Save a token and pin
		/// <param name="pin">The pin number to store the token with</param>
		private void SaveToken(int pin)
		{
			string token = currentDriver.CurrentSession.RefreshToken;
			credentialStore.SaveRefreshToken(token, pin);
			currentDriver.CurrentSession.Pin = pin;
		}
	}
}
