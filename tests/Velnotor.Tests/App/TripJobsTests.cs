using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Stubs.Android;
using Stubs.ApiServer;
using Velnotor.API.ServiceModel;
using Xunit;

namespace Velnotor.Tests.App
{
    /// <summary>The trip list and a trip's details, reached from the dashboard's trips cell after the demo sign-in.</summary>
    [Collection("Mobile statics")]
    public class TripJobsTests
    {
        [Fact]
        public void TheTripListPagesJumpsChartsFiltersAndOpensTrips()
        {
            using var device = OpenTripList();
            var screen = device.Screen();
            Assert.StartsWith("Activity TripListActivity", screen);
            Assert.DoesNotContain("Newer trips", screen);

            device.TapText("Older trips");
            var months = Shown(device.Screen(), "lblMonth").Select(m => DateTime.ParseExact(m, "MMMM", CultureInfo.CurrentCulture).Month).ToList();
            Assert.True(months.Count > 4, string.Join(", ", months));
            // Month after month, newest first: no month of the demo's trips is left out.
            Assert.All(months.Skip(1).Zip(months), pair => Assert.Equal((pair.Second + 10) % 12 + 1, pair.First));

            var date = DateTime.Today.AddMonths(-3);
            device.Tap("btnSearch");
            device.PickDate(date);
            device.Press("OK");
            screen = device.Screen();
            Assert.Equal(new[] { date.ToString("MMMM") }, Shown(screen, "lblMonth"), StringComparer.OrdinalIgnoreCase);
            Assert.Equal(new[] { date.ToString("dd") }, Shown(screen, "lblNumberOfDay"));
            device.TapText("Newer trips");
            screen = device.Screen();
            Assert.DoesNotContain("Newer trips", screen);
            Assert.Equal(date.ToString("MMMM"), Shown(screen, "lblMonth").Last(), StringComparer.OrdinalIgnoreCase);

            var counts = Enumerable.Range(1, 3).Select(tab =>
            {
                device.PickRow("tabBar", tab);
                Assert.DoesNotContain("#listView", device.Screen());
                return int.Parse(Shown(device.Screen(), "LblCountValue").Single());
            }).ToList();
            Assert.True(counts[0] > 0 && counts[2] >= counts[1], string.Join(", ", counts));
            device.PickRow("tabBar", 0);
            Assert.Matches(PrivateTrip, device.Screen());

            device.Tap("btnFilter");
            Assert.Matches("\"Private\"\\s+CheckBox #checkBox \\[x\\]", device.Screen());
            device.PickRow("listView", 1);
            device.Tap("barButtonOk");
            screen = device.Screen();
            Assert.StartsWith("Activity TripListActivity", screen);
            Assert.DoesNotMatch(PrivateTrip, screen);
            Assert.Contains("lblTripStartTime", screen);

            device.PickRow("listView", 2);
            Assert.StartsWith("Activity TripDetailsActivity", device.Screen());
        }

        [Fact]
        public void TripDetailsShowTheTripAndItsRoute()
        {
            using var device = OpenTripList();
            var rows = Regex.Split(device.Screen().Split("ListView #listView")[1], "^ *row \\d+$", RegexOptions.Multiline);
            var row = Array.FindIndex(rows, r => Regex.IsMatch(r, "lblTripEndTime \"[^\"]*Voorbeeldkade 1, Amsterdam")) - 1;
            var times = Regex.Matches(rows[row + 1], "\"(\\d\\d:\\d\\d) - ").Select(m => m.Groups[1].Value).ToList();

            device.PickRow("listView", row);
            var screen = device.Screen();
            foreach (var shown in new[] { "txtLicensePlate \"01-DE-MO\"", $"lblStartTime \"{times[0]} - \"", "lblOrigin \"Demostraat 2, Utrecht, NL\"",
                "lblStartOdometerValue \"100 km\"", $"lblEndTime \"{times[1]} - \"", "lblDestination \"Voorbeeldkade 1, Amsterdam, NL\"", "lblEndOdometerValue \"144 km\"",
                "lblDuration \"0h 44m\"", "lblLength \"44.0\"", "lblFuel \"5.6 l/100km\"", "lblScore \"0.9\"", "lblSpeedValue \"60\"", "lblMaxSpeedValue \"120\"",
                "SegmentedControlButton \"Commute\" [x] (disabled)", "Map #google_map with 1 line(s)" })
                Assert.True(screen.Contains(shown), shown + " not in\n" + screen);
            var title = Shown(screen, "txtTitle").Single();

            // Demo drivers may not change trips: the remark picker is there, but takes no tap.
            Assert.Contains("ImageButton #btnPickRemarkFromList (disabled)", screen);
            device.Tap("btnPickRemarkFromList");
            Assert.DoesNotContain("Dialog", device.Screen());

            device.TapMap("google_map");
            screen = device.Screen();
            Assert.StartsWith("Activity RouteActivity", screen);
            Assert.Equal(title, Shown(screen, "txtTitle").Single());
            Assert.Contains("Marker \"Demostraat 2, Utrecht, NL\" at 52.08376, 5.10196", screen);
            Assert.Contains("Marker \"Voorbeeldkade 1, Amsterdam, NL\" at 52.37773, 4.8984", screen);

            device.Back();
            Assert.StartsWith("Activity TripDetailsActivity", device.Screen());
            device.Back();
            Assert.StartsWith("Activity TripListActivity", device.Screen());
        }

        /// <summary>The remark picker opens for a driver who may change trips, signed in on the server; with no car the sign-in leads to the trip list.</summary>
        [Fact]
        public void ADriverWhoMayChangeTripsPicksARemarkAndSavesIt()
        {
            using var app = new AppServer();
            var joe = new Account { Company = "acme", Username = "joe", Password = "pw", Driver = new Driver { Id = 7, FirstName = "Joe", LastModified = "v1" } };
            joe.Authorizations.Add(new Authorization { Code = AuthorizationCode.ChangeDriverTrip });
            var start = DateTimeOffset.Now.AddHours(-3);
            joe.Trips.Add(new Trip { Id = 1, StartTimestamp = start, EndTimestamp = start.AddMinutes(30), TripTypeId = 3, Length = 40, LastModified = "v1", ApprovalState = new ApprovalState() });
            app.Server.Accounts.Add(joe);
            app.Server.TripTypes.AddRange(new[] { new TripType { Id = 1, Name = "Private" }, new TripType { Id = 3, Name = "Business" } });
            using var device = AppTest.SignIn();
            device.PickRow("listView", 2);
            Assert.Contains("ImageButton #btnPickRemarkFromList\n", device.Screen());

            device.Tap("btnPickRemarkFromList");
            Assert.Contains("AlertDialog \"Remarks\" [Cancel]", device.Screen());
            device.PickRow("fragRemarks_lvwRemarks", 2);
            var screen = device.Screen();
            Assert.DoesNotContain("Dialog", screen);
            Assert.Contains("EditText #txtRemarks \"Detour for personal reasons\"", screen);

            device.Tap("barButtonSave");
            Assert.StartsWith("Activity TripListActivity", device.Screen());
            Assert.Equal("Detour for personal reasons", joe.Trips.Single().Remarks);
        }

        /// <summary>The demo's private trips are the ones from Nijmegen.</summary>
        const string PrivateTrip = "lblTripStartTime \"[^\"]*Testsingel 4, Nijmegen";

        static Device OpenTripList()
        {
            var device = AppTest.Install();
            device.Start();
            device.Tap("btnDemo");
            device.Tap("dashboardTripsCell");
            return device;
        }

        /// <summary>The texts that the shown views with the id show, top to bottom.</summary>
        static string[] Shown(string screen, string id) => Regex.Matches(screen, $"#{id} \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();
    }
}
