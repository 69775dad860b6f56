/*
 * Drives the login screen. Construction logs the driver out, deletes the stored refresh token,
 * overwrites the stored licence plate with a fixed value and resets account-creation state. Login
 * runs on a background task and either builds a demo session on demo services or registers the
 * real credentials and initialises the session through SessionHelper. It then navigates depending
 * on whether the driver has a vehicle. Forgot requests the credentials email, and
 * ChangeServerEnvironment stores a new server environment and pushes its settings to the driver.
 */
using System;

using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class EnterCredentials: BaseViewModel
	{
		readonly Driver currentDriver;
		readonly ICredentialStore credentialStore;
		readonly IDataStore dataStore;

		/// <summary>
		/// Passed to the demo vehicle service on a demo login; it defaults to true.
		/// </summary>
		public bool DemoModeFullCanSignalSet { get; set; } = true;

		public EnterCredentials(Driver driver, ICredentialStore cs, IEnterCredentialsView view, TaskManager manager = null): base(view, manager)
		{
			currentDriver = driver;
			credentialStore = cs;
			dataStore = DependencyProvider.DataStore;

			driver.Logout ();
			cs.DeleteRefreshToken ();
			cs.SaveVehicleLicensePlate ("00-00-00");

			View = view;

			DependencyProvider.AccountCreationHelper.Reset ();
		}

		public IEnterCredentialsView View { get; set; }

		public void Login(String username, String password, String company, bool explicitPrivacyPolicyConsentEnabled, bool privacyPolicyAccepted, bool demoMode = false) 
		{
			TaskManager.StartNew (() => 
			{
				try 
				{
					// When explicit consent is required but not given, the user is warned and
					// nothing is saved or sent.
					if (explicitPrivacyPolicyConsentEnabled && !privacyPolicyAccepted) {
						View.NotifyUser (Words.HoldOn, String.Format(Words.PrivacyPolicyWarning, Words.PrivacyPolicyName));
					}
					else
					{
						View.IndicateBackgroundTaskRunning ();
						if (demoMode)
						{
							credentialStore.SaveUsername("Demo");
							credentialStore.SaveCompany("Demo");
							// Demo mode installs demo services for trips, vehicles, drive
							// assistance and the driver, all before GetInitialData loads the
							// initial data.
							var session = new Session (string.Empty, string.Empty, "Demo", 0, credentialStore);
							var tripService = new DemoTripService ();
							var vehicleService = new DemoVehicleService (DemoModeFullCanSignalSet);
							var driveAssistService = new DemoDriveAssistService ();
							currentDriver.DriverService = new DemoDriverService ();
							currentDriver.Initialise (session, tripService, vehicleService, driveAssistService);
							currentDriver.GetInitialData ();
							View.DismissBackgroundTaskRunning();
							View.NavigateToDashboard ();
						}
						else
						{
							credentialStore.SaveUsername (username);
							credentialStore.SaveCompany (company);
							// Register returns the refresh token as Item1 and the access token as
							// Item2, while InitSession takes the access token first, so the order
							// must be kept.
							var registrationData = currentDriver.Register (username, password, company, credentialStore);
							var refreshToken = registrationData.Item1;
							var accessToken = registrationData.Item2;
							SessionHelper.InitSession (accessToken, refreshToken, currentDriver, credentialStore);
							View.DismissBackgroundTaskRunning ();
							if (currentDriver.HasVehicle)
							{
								View.NavigateToDashboard ();
							} 
							else 
							{
								View.NavigateToTripList ();
							}
						}
					}
				} 
				catch (CredentialsInvalidException) 
				{
					// Invalid credentials and exhausted attempts both clear the password field; an
					// unauthorized-access error keeps it and shows its own message.
					View.ClearPassword();
					View.NotifyUser (string.Empty, Words.CredentialsInvalid);
				} 
				catch (AuthenticationAttemptsExhaustedException) 
				{
					View.ClearPassword();
					View.NotifyUser(string.Empty, Words.AppBlocked);
				}
				catch (UnauthorizedAccessException)
				{
					View.NotifyUser(string.Empty, Words.UnauthorizedAccessExceptionRead);
				}
				catch (Exception e) 
				{
					HandleCommonExceptions(e, View, currentDriver);
				}
				// Runs after every handled outcome, including the consent warning, so the busy
				// indicator is always cleared at the end.
				View.DismissBackgroundTaskRunning ();
			});
		}

		public void Forgot(String emailAddress, String companyName, bool didEnterCompany = true) 
		{
			TaskManager.StartNew (() => 
			{
				View.IndicateBackgroundTaskRunning ();
				try 
				{
					currentDriver.SendCredentials (emailAddress, companyName, false);
					View.DismissBackgroundTaskRunning ();
					View.NotifyUser (string.Empty, Words.YouWillReceiveEmail);
				} 
				catch (CredentialsInvalidException) 
				{
					View.DismissBackgroundTaskRunning ();
					// didEnterCompany chooses between the email-or-company message and the
					// email-only message.
					View.NotifyUser (string.Empty, didEnterCompany ? Words.EmailOrCompanyInvalid : Words.EmailInvalid);
				} 
				catch (Exception e) 
				{
					HandleCommonExceptions (e, View, currentDriver);
				}
			});
		}

		public void ShowAvailabilityWarning()
		{
			View.NavigateToAvailabilityWarning ();
		}

		public void ChangeServerEnvironment(string environmentString) 
		{
			TaskManager.StartNew (() => 
			{
				// Enum.Parse matches names case-sensitively and throws on an unknown name, and
				// that throw happens inside the background task.
				ChangeServerEnvironmentInternal((ServerSettings.Environment)Enum.Parse (typeof (ServerSettings.Environment), environmentString));
			});
		}

		void ChangeServerEnvironmentInternal(ServerSettings.Environment environment) 
		{
			ServerSettings.SaveServerEnvironment (dataStore, environment);
			currentDriver.UpdateServerSettings (ServerSettings.CurrentSettings);
		}
	}
}
