using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Locations;
using Stubs.Android;
using Stubs.ApiServer;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Android.FCM;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Xunit;
using Location = Android.Locations.Location;

namespace Velnotor.Tests.App
{
    /// <summary>The dashboard, the side menu, the odometer, push messages and the maintenance notice, from the app's start.</summary>
    [Collection("Mobile statics")]
    public class DashboardJobsTests
    {
        [Fact]
        public void TheDashboardShowsTheDemoTripsScoreCarAndDistance()
        {
            // The caller owns the device returned by DemoDashboard, so it is disposed by this
            // using.
            using var device = DemoDashboard();
            var gps = (LocationManager)device.GetSystemService(Context.LocationService);

            // Until the phone has a location the distance-to-car row has nothing to show, so a GPS
            // fix is injected and the device is run until idle before the screen is read.
            gps.SetTestProviderLocation(LocationManager.GpsProvider, new Location(LocationManager.GpsProvider) { Latitude = 52.09, Longitude = 5.12 });
            device.RunUntilIdle();

            // The demo's trips are made afresh from today: this month's count of all types, this year's private distance.
            var month = new DemoTripService().GetSummary(null, noPwz: true).Single(s => s.TimeRange == TimeRange.CurrentMonth);
            // TripTypeId 1 is the private type; its yearly distance is shown against the "/500"
            // total in the assertion below.
            var privateYear = new DemoTripService().GetSummary(null).Single(s => s.TimeRange == TimeRange.CurrentYear && s.TripTypeId == 1);
            var screen = device.Screen();
            Assert.Contains($"TextView #LblCountValue \"{month.NumberOfTrips}\"", screen);
            Assert.Contains($"TextView #LblValue \"{privateYear.Distance:0}\"\n          TextView #LblTotal \"/500\"", screen);
            Assert.Matches("TextView #LblDrivingStyleScoreValue \"\\d\\.\\d\"", screen);
            Assert.Contains("TextView #DrivingRange \"466 km\"", screen);
            Assert.Contains("TextView #LblBrake \"Handbrake active\"", screen);
            Assert.Contains("TextView #LblLocked \"Locked\"", screen);
            Assert.Contains("TextView #lblAlert \"2\"", screen);
            Assert.Contains("TextView \"0\"\n            TextView \"1\"\n            TextView \"2\"\n            TextView \"3\"\n            TextView \"4\"\n            TextView \"5\"", screen);
            Assert.Contains("TextView #lblDistanceToCarValue \"35.4km\"", screen);

            // Away to the help page and back: the distance still follows the phone.
            device.Tap("BarButtonBack");
            device.Tap("viewHome_btnInfo");
            // Returning to the dashboard must not drop the location listener: a second fix gives a
            // new distance, 11.1km instead of 35.4km.
            device.Back();
            gps.SetTestProviderLocation(LocationManager.GpsProvider, new Location(LocationManager.GpsProvider) { Latitude = 52.47773, Longitude = 4.8984 });
            device.RunUntilIdle();
            Assert.Contains("TextView #lblDistanceToCarValue \"11.1km\"", device.Screen());
        }

        [Fact]
        public void InDemoModeTheSwitchesStayAsTheyWereAndTheOdometerGoesToTheServer()
        {
            // The server is needed even in demo mode because the odometer save at the end goes to
            // it.
            using var app = new AppServer();
            using var device = DemoDashboard();

            // The demo driver service changes no driver: the app says so and the switch goes back.
            device.Check("cbStealthMode", false);
            Assert.Contains("CheckBox #cbStealthMode [x]", device.Screen());
            // Single also proves that exactly one toast was shown by the stealth-mode attempt.
            Assert.Equal("An error occurred. Please try again later.", device.Toasts.Single().Text);
            // A demo session subscribes to no movement alert.
            device.Check("cbWheelClamp", true);
            Assert.Contains("CheckBox #cbWheelClamp [ ]", device.Screen());

            device.Tap("MileageContainer");
            device.Type("txtOdometer", "12400");
            device.Tap("barButtonSave");

            // The edit screen saves through the server's vehicle service, which refuses the demo
            // session's empty token: the app asks to sign in again.
            Assert.StartsWith("Activity EnterCredentialsActivity", device.Screen());
            // Last is used because the earlier stealth-mode toast is still in the list.
            Assert.Equal("Access to app has expired. Re-login to continue", device.Toasts.Last().Text);
        }

        [Fact]
        public void TheSideMenuOpensFromTheMenuButtonAndLeadsToEachScreen()
        {
            using var device = DemoDashboard();

            // The rows in the order they show, and the buttons below them.
            var screens = new[] { "TripListActivity", "DrivingStyleActivity", "MyCarActivity", "LocationActivity", "ExportActivity", "DashboardActivity" };
            // Row numbers run 1 to 6 while the list is zero-based, so the modulo sends the last
            // pass to row 0: for row 6, 6 % 6 = 0 and the expected screen is screens[5],
            // DashboardActivity.
            for (int row = 1; row <= screens.Length; row++)
            {
                // Each pass opens the side menu again, since picking a row leaves it.
                device.Tap("BarButtonBack");
                device.PickRow("viewHome_lvwMenuItems", row % screens.Length);
                Assert.StartsWith("Activity " + screens[row - 1], device.Screen());
            }
            device.Tap("BarButtonBack");
            device.Tap("viewHome_btnSettings");
            Assert.StartsWith("Activity SettingsActivity", device.Screen());
            // Back from settings returns to the dashboard, whose menu button is then available
            // again.
            device.Back();
            device.Tap("BarButtonBack");
            device.Tap("viewHome_btnInfo");
            Assert.StartsWith("Activity InfoActivity", device.Screen());
        }

        [Fact]
        public void TheOdometerTypedIsSavedInMetresAndShownAfterARefresh()
        {
            using var app = new AppServer();
            var car = SignedInCar(app.Server);
            using var device = AppTest.SignIn();
            device.Tap("MileageContainer");

            // The field's input filter drops an edit with letters whole.
            device.Type("txtOdometer", "15x");
            // The line break straight after the field's id means the field holds no text at all.
            Assert.Contains("PositiveDecimalTextField #txtOdometer\n", device.Screen());
            device.Type("txtOdometer", "15200");
            device.Tap("barButtonSave");

            Assert.Equal(15200, car.Mileage); // the server keeps km of the metres sent
            Assert.Equal("If applicable, the odometer correction will be considered for your next trip\u200b.", device.Toasts.Last().Text);
            // The odometer digits are only checked after a refresh, which shows the value the
            // dashboard has loaded rather than what was typed.
            device.Tap("btnRefresh");
            Assert.Contains("TextView \"0\"\n            TextView \"1\"\n            TextView \"5\"\n            TextView \"2\"", device.Screen());
        }

        [Fact]
        public void WhenTheServerIsDownTheMaintenanceNoticeShowsAndLeadsToSignIn()
        {
            using var app = new AppServer();
            SignedInCar(app.Server);
            using var device = AppTest.SignIn();

            // The flag is set after sign-in so that only the refresh meets the maintenance state.
            app.Server.DownForMaintenance = true;
            device.Tap("btnRefresh");

            var screen = device.Screen();
            Assert.StartsWith("Activity ServerMaintenanceActivity", screen);
            Assert.Contains("TextView #tx_backlater2 \"This service is temporarily unavailable due to scheduled maintenance", screen);
            device.Tap("backButton");
            Assert.StartsWith("Activity EnterCredentialsActivity", device.Screen());
        }

        [Fact]
        public void EachPushTopicShowsItsNotificationWhichOpensTheDashboard()
        {
            using var device = DemoDashboard();
            device.Tap("BarButtonBack");
            // Row 3 opens MyCarActivity, so the later check shows that notifications arrive
            // without changing the screen.
            device.PickRow("viewHome_lvwMenuItems", 3);

            // A data message without a topic shows nothing.
            device.DeliverPush("fcm", new Dictionary<string, string> { ["message"] = "hello" });
            // A data message with only a "message" key and no topic key must leave no notification
            // anywhere on the screen.
            Assert.DoesNotContain("Notification", device.Screen());

            // The texts of strings.xml, each under its topic's older name.
            foreach (var (topic, text) in new[] {
                ("DefectReceived", "A defect has been reported for your vehicle."), ("MaintenanceNotification", "Your vehicle is due for maintenance."),
                ("MileageExceeded", "Your vehicle has exceeded its allowed mileage."), ("PrivateKmLimitExceeded", "You have exceeded your private kilometre limit.") })
            {
                device.DeliverPush("fcm", new Dictionary<string, string> { ["norvovik.topic"] = topic });
                // EndsWith checks that the newest notification is the last thing on the screen,
                // titled with the application label.
                Assert.EndsWith($"\"TripLogic\" \"{text}\"\n", device.Screen());
            }
            Assert.StartsWith("Activity MyCarActivity", device.Screen());
            // The notification is found by its text, here the last topic's.
            device.TapNotification("You have exceeded your private kilometre limit.");
            Assert.StartsWith("Activity DashboardActivity", device.Screen());
        }

        [Fact]
        public void StealthModeCompletedEndsTheSwitchsProgress()
        {
            using var app = new AppServer();
            SignedInCar(app.Server);
            using var device = AppTest.SignIn();

            device.Check("cbStealthMode", true);
            Assert.Contains("ProgressBar #pbStealthMode", device.Screen());
            // SignedInCar gave the driver default trip type 3, so reading 1 here shows that
            // checking the switch changed the driver on the server while the progress bar still
            // shows.
            Assert.Equal(1ul, app.Server.Accounts[0].Driver.DefaulTripTypeId);
            // A StealthModeCompleted push must end the progress without posting a notification, as
            // the last assertion checks.
            device.DeliverPush("fcm", new Dictionary<string, string> { ["norvovik.topic"] = "StealthModeCompleted" });
            device.Tap("btnRefresh");

            var screen = device.Screen();
            Assert.DoesNotContain("ProgressBar #pbStealthMode", screen);
            Assert.Contains("CheckBox #cbStealthMode [x]", screen);
            Assert.DoesNotContain("Notification", screen);
        }

        [Fact]
        public void ARefreshedPushTokenReplacesTheOldOneOnTheServer()
        {
            using var app = new AppServer();
            SignedInCar(app.Server);
            // This device is not under a using because the using at SignIn below takes it over and
            // disposes it.
            var device = AppTest.Install();
            // Firebase hands the token to a process that has just started.
            typeof(BaseFcmIntentService).GetField("dataStore", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new AndroidDataStore());
            device.RefreshPushToken("t1");
            // The block ends with the device disposed, before the server's tokens are read.
            using (device = AppTest.SignIn(device))
            {
                device.RefreshPushToken("t2");
                device.Tap("BarButtonBack");
                // Row 0 is the dashboard row of the side menu.
                device.PickRow("viewHome_lvwMenuItems", 0);
            }

            // Only t2 may remain: the token from before sign-in must have been replaced, not added
            // to.
            Assert.Equal(new[] { "t2" }, app.Server.Accounts[0].PushTokens);
        }

        [Fact]
        public void ErasedCredentialsLeaveNoRefreshToken()
        {
            using var device = AppTest.Install();
            // The store is built directly on the host's data store, without signing in.
            var store = new CredentialStore(new AndroidDataStore(), "");
            store.SaveUsername("joe");
            store.SaveRefreshToken("r1");
            // Both a username and a refresh token are saved before the check, so that erasing has
            // something to remove.
            Assert.True(store.EncryptedCredentialsAvailable);

            store.EraseCredentials();

            Assert.Null(store.GetRefreshToken());
            Assert.False(store.EncryptedCredentialsAvailable);
        }

        [Fact]
        public void ASignInWhoseRefreshTokenCannotBeStoredShowsAnErrorAndStaysOnSignIn()
        {
            using var app = new AppServer();
            SignedInCar(app.Server);
            using var device = AppTest.Install();
            // With the keystore marked unavailable, SecureStorage.SetAsync returns a faulted task,
            // so storing the refresh token at sign-in fails.
            device.SecureStorageUnavailable = true;

            // The returned device is the same one disposed by the using above, so it is not
            // disposed again here.
            AppTest.SignIn(device);

            var screen = device.Screen();
            Assert.StartsWith("Activity EnterCredentialsActivity", screen);
            // The toast is read from the screen text rather than from the toast list.
            Assert.Contains("Toast \"An error occurred. Please try again later.\"", screen);
        }

        static Device DemoDashboard()
        {
            var device = AppTest.Install();
            // Start must come before the tap so that the sign-in screen with its demo button is
            // showing.
            device.Start();
            device.Tap("btnDemo");
            return device;
        }

        /// <summary>Driver Joe of company Acme, with one connected car, on the server.</summary>
        static Vehicle SignedInCar(ApiServer server)
        {
            var joe = new Account { Company = "acme", Username = "joe", Password = "pw" };
            // Trip type 3 is the business type seeded below; the stealth-mode test expects it to
            // become 1.
            joe.Driver = new Driver { Id = 7, FirstName = "Joe", DefaulTripTypeId = 3, LastModified = "v1" };
            // The mileage starts at 15000, so the odometer test's 15200 shows up as a change on
            // the server.
            var car = new Vehicle { Id = 42, LicensePlate = "AB-123-C", IsConnectedCar = true, Mileage = 15000, SuppressPositionInPrivateMode = true };
            joe.Vehicles.Add(new VehicleState { Vehicle = car });
            server.Accounts.Add(joe);
            // Both trip types are seeded so that ids 1 and 3, used by the driver and by the
            // dashboard's private totals, resolve on the server.
            server.TripTypes.AddRange(new[] { new TripType { Id = 1, Name = "Private" }, new TripType { Id = 3, Name = "Business" } });
            return car;
        }
    }
}
