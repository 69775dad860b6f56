using System;
using System.Globalization;
using Android.Content;
using Android.Locations;
using Android.Views;
using Android.Widget;
using Stubs.Android;
using Stubs.ApiServer;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Util;
using Driver = Velnotor.API.ServiceModel.Driver;
using DistanceUnitType = Velnotor.Mobile.Common.Models.DistanceUnitType;
using TripType = Velnotor.API.ServiceModel.TripType;
using Velnotor.Mobile.TripLogic.AndroidUI;
using Velnotor.Mobile.TripLogic.AndroidUI.Views;
using Xunit;

namespace Velnotor.Tests.App
{
    /// <summary>Driving style, my car and systems, location, export, settings and info, from the app's start in demo mode.</summary>
    [Collection("Mobile statics")]
    public class CarAndSettingsJobsTests
    {
        [Fact]
        public void DrivingStyleShowsThePeriodsScoreAndTheChosenChart()
        {
            using var device = DemoSideMenu();
            device.PickRow("viewHome_lvwMenuItems", 2);
            var meter = (DrivingStyleScoreMeterView)device.Find("meterView");
            // The chart is the first child of the scroll view's first child.
            var chart = ((ViewGroup)((ViewGroup)device.Find("ChartScrollView")).GetChildAt(0)).GetChildAt(0);

            device.PickRow("tabBar", 2);
            Assert.Contains("TabBarButton \"Year\" [x]", device.Screen());
            Assert.Equal(((TextView)device.Find("scoreValue")).Text, meter.Score.ToString("0.0"));

            // A column a day over seven days and over this month, a column a month over this year.
            Assert.Equal(ChartWidth(7), chart.LayoutParameters.Width);
            device.PickRow("tabBar2", 1);
            // On the first of a month there is one column: 0 × 80 dp + 32 dp, so the 480 floor
            // decides.
            Assert.Equal(ChartWidth(DateTime.Today.Day), chart.LayoutParameters.Width);
            device.PickRow("tabBar2", 2);
            // There is one column per month so far this year.
            Assert.Equal(ChartWidth(DateTime.Today.Month), chart.LayoutParameters.Width);

            device.PickRow("SelectionView", 2);
            var screen = device.Screen();
            Assert.Contains("TextView #lblChartDescription \"Consumption \"", screen);
            Assert.Contains("TextView #lblUnit \"l/100km\"", screen);
        }

        [Fact]
        public void MyCarShowsTheCarAndItsSystemsWhoseRowsExpandToTheirWarning()
        {
            using var device = DemoSideMenu();
            device.PickRow("viewHome_lvwMenuItems", 3);

            var screen = device.Screen();
            Assert.Contains("TextView #lblBrandAndModel \"Volvo V40\"", screen);
            Assert.Contains("TextView #lblLicensePlate \"01-DE-MO\"", screen);
            // The demo car's APK date lies 90 days from today, shown as dd-MM-yyyy.
            Assert.Matches("#lblKey \"APK\"\\s+TextView #lblValue \"" + DateTime.Today.AddDays(90).ToString("dd-MM-yyyy") + "\"", screen);
            Assert.Contains("TextView #lblSystem0 \"Not all systems are OK\"", screen);

            device.PickRow("listView", 1);
            Assert.StartsWith("Activity SystemsActivity", device.Screen());
            // Rows start collapsed, and picking the same row again collapses it.
            Assert.DoesNotContain("lblMessage", device.Screen());
            device.PickRow("listViewSignals", 0);
            screen = device.Screen();
            Assert.Matches("#lblTitle \"Engine oil pressure\"\\s+ImageView #imgExpand\\s+TextView #lblMessage \"Engine oil pressure too low!\"", screen);
            device.PickRow("listViewSignals", 0);
            Assert.DoesNotContain("lblMessage", device.Screen());
        }

        [Fact]
        public void FindMyCarShowsTheCarOnTheMapAndTheDistanceFromThePhone()
        {
            using var device = DemoSideMenu();
            var gps = (LocationManager)device.GetSystemService(Context.LocationService);
            device.PickRow("viewHome_lvwMenuItems", 4);

            gps.SetTestProviderLocation(LocationManager.GpsProvider, new Location(LocationManager.GpsProvider) { Latitude = 52.09, Longitude = 5.12 });
            // This lets the location update reach the map before the screen is read.
            device.RunUntilIdle();
            var screen = device.Screen();
            // The phone at 52.09, 5.12 is 35.4 km from the car.
            Assert.Contains("Marker \"Prins Hendrikkade 33, Amsterdam, NL\" at 52.37773, 4.8984", screen);
            Assert.Contains("TextView #lblDistanceToCar \"35.4km\"", screen);

            // Away to the help page and back: the distance still follows the phone.
            device.Tap("BarButtonBack");
            device.Tap("viewHome_btnInfo");
            device.Back();
            // This is 0.1° of latitude due north of the car, about 11.1 km.
            gps.SetTestProviderLocation(LocationManager.GpsProvider, new Location(LocationManager.GpsProvider) { Latitude = 52.47773, Longitude = 4.8984 });
            device.RunUntilIdle();
            Assert.Contains("TextView #lblDistanceToCar \"11.1km\"", device.Screen());
        }

        [Fact]
        public void ExportSendsTheChosenMonthWhichTheDemoServiceRefuses()
        {
            using var device = DemoSideMenu();
            device.PickRow("viewHome_lvwMenuItems", 5);
            Assert.Contains($"EditText #txtTimePeriod \"{MonthAndYear(DateTime.Today)}\"", device.Screen());

            var lastMonth = DateTime.Today.AddMonths(-1);
            device.Tap("txtTimePeriod");
            // In January this picks December of the year before, which MonthAndYear follows.
            device.PickDate(lastMonth);
            device.Press("OK");
            device.Tap("barButtonSend");

            var screen = device.Screen();
            Assert.Contains($"EditText #txtTimePeriod \"{MonthAndYear(lastMonth)}\"", screen);
            Assert.Contains("EditText #txtRecipient \"Demo\"", screen);
            Assert.Contains("Toast \"An error occurred. Please try again later.\"", screen);
        }

        [Fact]
        public void InfoShowsTheHelpPageWithTheContactData()
        {
            using var device = DemoSideMenu();
            device.Tap("viewHome_btnInfo");

            var screen = device.Screen();
            Assert.Contains("TextView #lblTitle \"Help\"", screen);
            Assert.Contains("Username: Demo", screen);
            Assert.Contains("Phone number: 012 345 67 89\nE-mail address: support@demo.example\n© " + DateTime.Today.Year, screen);
        }

        [Fact]
        public void SettingsSetTheUnitAndThePrivateKmOfTheDashboardAndTheUnitOutlastsARestart()
        {
            // At the restart the app tries the token pair that the demo session left: at this server.
            using var server = new AppServer();
            // The server is pointed before the device starts. The device is disposed first, before
            // the server.
            using var device = DemoSideMenu();
            try
            {
                device.Tap("viewHome_btnSettings");
                Assert.DoesNotContain("sgmTripType", device.Screen());
                // Row 1 is miles.
                device.PickRow("sgmDistanceUnit", 1);
                Assert.Contains("PositiveDecimalTextField #txt_private_km \"311\"", device.Screen());
                device.Type("txt_private_km", "400");
                device.Back();

                var screen = device.Screen();
                Assert.StartsWith("Activity DashboardActivity", screen);
                Assert.Contains("TextView #LblTotal \"/400\"", screen);
                Assert.Contains("TextView #LblKm \"mi\"", screen);

                device.Tap("viewHome_btnSettings");
                device.Check("cb_show_kmp", false);
                device.Back();
                Assert.DoesNotContain("PrivateKmProgressView", device.Screen());

                // A new process starts without the demo session and with the unit in km.
                ApplicationState.Reset();
                // So after the restart "mi" can only come from what the settings screen saved.
                DistanceUnitTypeHelper.SetDistanceUnitType(DistanceUnitType.Kilometers);
                device.Restart();
                device.Tap("btnDemo");
                Assert.Contains("TextView #LblKm \"mi\"", device.Screen());
            }
            finally
            {
                // This puts the static unit back in km for later tests, even when an assert fails.
                DistanceUnitTypeHelper.SetDistanceUnitType(DistanceUnitType.Kilometers);
            }
        }

        [Fact]
        public void TheChangePasswordDialogSendsThePasswordsWhichTheDemoServiceRefuses()
        {
            using var device = DemoSideMenu();
            device.Tap("viewHome_btnSettings");
            device.Tap("btn_change_password");
            Assert.Contains("AlertDialog \"Change password\" [OK] [Cancel]", device.Screen());

            device.Type("txt_current_password", "old");
            device.Type("txt_new_password", "new");
            device.Press("OK");

            Assert.Contains("Toast \"An error occurred. Please try again later.\"", device.Screen());
        }

        [Fact]
        public void ASignedInDriverSetsTheDefaultTripTypeThenLogsOutForGood()
        {
            // The server is pointed before the sign-in.
            using var server = new AppServer();
            server.Server.TripTypes.AddRange(new[] { new TripType { Id = 1, Name = "Private" }, new TripType { Id = 3, Name = "Business" } });
            // DefaulTripTypeId 1 is Private, the choice checked below.
            var ann = new Account { Company = "acme", Username = "ann", Password = "pw", Driver = new Driver { Id = 7, DefaulTripTypeId = 1, DefaultTripTypeEnabled = true } };
            server.Server.Accounts.Add(ann);
            using var device = AppTest.SignIn(username: "ann");
            // Ann has no car: the trip list, and its side menu.
            device.Tap("BarButtonBack");
            device.Tap("viewHome_btnSettings");
            Assert.Contains("SegmentedControlButton \"Private\" [x]", device.Screen());

            // Row 1 is Business, which the server must store as id 3.
            device.PickRow("sgmTripType", 1);
            var screen = device.Screen();
            Assert.Contains("SegmentedControlButton \"Business\" [x]", screen);
            Assert.Contains("Toast \"After the trip, the app setting will return to its default value.", screen);
            Assert.Equal(3ul, ann.Driver.DefaulTripTypeId);

            device.Tap("btn_logout");
            Assert.StartsWith("Activity EnterCredentialsActivity", device.Screen());
            Assert.Null(new CredentialStore(new AndroidDataStore(), "").GetRefreshToken());
            // A new process starts without the signed-in driver.
            ApplicationState.Reset();
            device.Restart();
            // With no refresh token kept, the restart lands on sign-in again.
            Assert.StartsWith("Activity EnterCredentialsActivity", device.Screen());
        }

        /// <summary>
        /// This enters demo mode and goes back to the side menu, whose rows the tests pick by
        /// index.
        /// </summary>
        static Device DemoSideMenu()
        {
            var device = AppTest.Install();
            device.Start();
            device.Tap("btnDemo");
            device.Tap("BarButtonBack");
            return device;
        }

        /// <summary>The chart's width for the points: a column each, at least the screen's width.</summary>
        static int ChartWidth(int points) => Math.Max(480, (points - 1) * Pixel.FromDp(80) + 2 * Pixel.FromDp(16));

        /// <summary>
        /// This uses the current culture's month name, as the screen shows it.
        /// </summary>
        static string MonthAndYear(DateTime date) => DateTimeFormatInfo.CurrentInfo.GetMonthName(date.Month) + " " + date.Year;
    }
}
