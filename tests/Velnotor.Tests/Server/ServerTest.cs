/*
 * The constructor builds the ApiServer with the account, its car 42, three trip types and one
 * approval level, and saves the username and company in Store before a test starts. SignIn
 * registers with the password, then Initialise builds a session from the returned tokens and the
 * stored username, wires the driver to services on Settings and loads its initial data. State that
 * this first load should see has to be put on the server before SignIn, as CarTests does. AddTrip
 * adds a 30-minute trip of length 40 to the account, and Dispose disposes the server after each
 * test.
 */
using System;
using Stubs.ApiServer;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Tests.Mobile;
using Xunit;
using Driver = Velnotor.Mobile.Common.Models.Driver;

namespace Velnotor.Tests.Server
{
    /// <summary>
    /// Each test gets its own API server stand-in holding driver Joe of company Acme, with one
    /// connected car, and the app's services pointed at it, behind the licence check. The tests
    /// share the app's process-wide state (user agent, secure storage, the token refresh flag).
    /// </summary>
    [Collection("Mobile statics")]
    public abstract class ServerTest : IDisposable
    {
        /// <summary>
        /// The client id and secret given here are the ones passed to ServerSettings below.
        /// </summary>
        protected readonly ApiServer Server = new ApiServer("app", "s3cret");
        protected readonly ServerSettings Settings;
        protected readonly CredentialStore Store = new CredentialStore(new MemoryDataStore(), "");
        protected readonly Account Joe = new Account { Company = "acme", Username = "joe", Password = "pw", EmailAddress = "joe@acme.test" };
        protected readonly VehicleState Car = new VehicleState { Vehicle = new Vehicle { Id = 42, LicensePlate = "AB-123-C", IsConnectedCar = true, Mileage = 15000, Co2Emission = 120 } };

        protected ServerTest()
        {
            LicenseHelper.Activate();
            ServerSettings.UserAgent = "test";
            // Points the settings at the server's base and token URLs with the same client
            // credentials; the empty string and "stub" are passed as they stand.
            Settings = new ServerSettings(Server.BaseUrl, Server.TokenUrl, "app", "s3cret", "", "stub");
            Server.TripTypes.AddRange(new[] { new TripType { Id = 1, Name = "Private" }, new TripType { Id = 2, Name = "Commute" }, new TripType { Id = 3, Name = "Business" } });
            Server.ApprovalLevels.Add(new ApprovalLevel { Name = "Manager", Level = 1 });
            // The server-side default trip type starts at 1; AccountTests changes it to 3.
            Joe.Driver = new Velnotor.API.ServiceModel.Driver { Id = 7, FirstName = "Joe", DefaulTripTypeId = 1, LastModified = "v1" };
            Joe.Authorizations.Add(new Authorization { Code = AuthorizationCode.ChangeDriverTrip });
            Joe.Vehicles.Add(Car);
            Server.Accounts.Add(Joe);
            Store.SaveUsername("joe");
            Store.SaveCompany("acme");
        }

        /// <summary>
        /// Sign-in as EnterCredentials does it (Driver.Register), then what SessionHelper.InitSession
        /// does, with the services pointed at the stand-in instead of ServerSettings.CurrentSettings.
        /// </summary>
        protected Driver SignIn()
        {
            var driver = new Driver(new DriverService(Settings), 1);
            // Register returns the tokens as a pair. The call below passes Item2 as the access
            // token and Item1 as the refresh token.
            var tokens = driver.Register("joe", "pw", "acme", Store);
            Initialise(driver, tokens.Item2, tokens.Item1);
            return driver;
        }

        protected void Initialise(Driver driver, string accessToken, string refreshToken)
        {
            // The session's username is read from Store, where the constructor saved "joe".
            var session = new Session(accessToken, refreshToken, Store.GetUsername(), 0, Store);
            // GetDriver is called before Initialise, and its result is not kept.
            driver.DriverService.GetDriver(session, false);
            driver.Initialise(session, new TripService(Settings), new VehicleService(Settings), new DriveAssistService(Settings));
            // Runs after Initialise has set the services, so the initial data comes from the
            // server.
            driver.GetInitialData();
        }

        protected Trip AddTrip(ulong id, DateTimeOffset start, ulong tripTypeId = 1, double? score = null)
        {
            var trip = new Trip
            {
                Id = id, StartTimestamp = start, EndTimestamp = start.AddMinutes(30), TripTypeId = tripTypeId, Length = 40, FuelConsumption = 20,
                LastModified = "v1", ApprovalState = new ApprovalState(), Vehicle = Car.Vehicle,
                OptiDriveScore = score.HasValue ? new OptiDriveScore { Total = score.Value, Idling = score.Value } : null
            };
            Joe.Trips.Add(trip);
            return trip;
        }

        public void Dispose()
        {
            // xUnit creates and disposes the class per test, so every test gets a new server.
            Server.Dispose();
        }
    }
}
