using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Util
{
    public static class SessionHelper
    {
        #region Instance Methods

        /// <summary>
        /// Builds the session from the tokens and the username held in the store. Driver must not
        /// be null, because Initialise is called on it even when the settings fetch is skipped.
        /// </summary>
        public static void InitSession(string accessToken, string refreshToken, Driver driver, ICredentialStore credentialStore)
        {
            Session session = new Session(accessToken, refreshToken, credentialStore.GetUsername(), 0, credentialStore);

            if (driver != null && driver.DriverService != null)
            {
                // Sets common driver settings.
                driver.DriverService.GetDriver(session, false);
            }

            // Sets current and historic trip.
            TripService tripService = new TripService(ServerSettings.CurrentSettings);

            //Sets the current Account(Instance of Vehicle) the user is assigned to
            VehicleService vehicleService = new VehicleService(ServerSettings.CurrentSettings);

            //Drive Assist API call triggered for the different lockstate gets loaded.
            DriveAssistService driveAssistService = new DriveAssistService(ServerSettings.CurrentSettings);

            // Initialise must come before GetInitialData so that the services and session are
            // attached before any data is loaded.
            driver.Initialise(session, tripService, vehicleService, driveAssistService);
            driver.GetInitialData();

        }

		#endregion
	}
}
