/*
 * Seeds Joe's account on the test server with trips, scores, settings and car signals, then signs
 * in and checks what the client reads and sends. It covers the trip cache's paging, trip updates
 * with their version check, the dashboard's counts and driving-style averages, ranks and trends.
 * It also checks the report request for an export. Seed data is added before SignIn; only the
 * paging test adds a trip afterwards, to exercise loading newer trips.
 */
using System;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Tests.Mobile;
using Xunit;

namespace Velnotor.Tests.Server
{
    /// <summary>The trip list, trip editing, the dashboard's summaries, driving style and the export.</summary>
    public class TripTests : ServerTest
    {
        /// <summary>
        /// Captured once so that every seeded timestamp and every period queried share one
        /// reference point.
        /// </summary>
        private readonly DateTimeOffset now = DateTimeOffset.Now;

        [Fact]
        public void TheTripListLoadsPagesOlderAndNewer()
        {
            // Trip n starts n days ago, so trip 1 is the newest and the ids grow with age.
            for (var id = 1; id <= 5; id++)
                AddTrip((ulong)id, now.AddDays(-id));
            Joe.Settings.Add(new UserSetting { Name = "StrictRules", Values = new System.Collections.Generic.List<string> { "true" } });
            var driver = SignIn();

            driver.TripCache.LoadOlderTrips(2);
            driver.TripCache.LoadOlderTrips(2);
            // Two pages of two, newest first, give trips 1 to 4; trip 5 is not loaded yet.
            Assert.Equal(new ulong[] { 1, 2, 3, 4 }, driver.TripCache.Select(t => t.Id));

            AddTrip(6, now.AddMinutes(-40));
            // Trip 6, 40 minutes old, is newer than everything cached and goes to the front.
            driver.TripCache.LoadNewerTrips();
            Assert.Equal(new ulong[] { 6, 1, 2, 3, 4 }, driver.TripCache.Select(t => t.Id));

            Assert.Equal("StrictRules", new UserSettingsService(Settings).GetUserSettings(driver.CurrentSession).Single().Name);
        }

        [Fact]
        public void ATripUpdateIsKeptAndAStaleOneIsRefused()
        {
            // AddTrip returns the server's own record, so the asserts below read server state
            // directly.
            var stored = AddTrip(1, now.AddDays(-1));
            var driver = SignIn();
            driver.TripCache.RefreshTrips();
            var trip = driver.TripCache.Single();

            // The edit goes on a clone, and the cached trip is passed as the version being
            // replaced.
            var edit = trip.Clone();
            edit.TripType = driver.ValidTripTypes.Single(t => t.Id == 3);
            edit.Remarks = "client visit";
            edit.SendUpdateToServer(trip);

            Assert.Equal((3ul, "client visit"), (stored.TripTypeId, stored.Remarks));
            Assert.Equal(stored.LastModified, driver.TripService.GetTrip(1, driver.CurrentSession).LastModified);
            // This clone still carries the version from before the first update, so the server
            // refuses it and keeps the earlier remarks.
            var stale = trip.Clone();
            stale.Remarks = "other";
            Assert.Throws<ResourceOutOfDateException>(() => stale.SendUpdateToServer(trip));
            Assert.Equal("client visit", stored.Remarks);
        }

        [Fact]
        public void TheDashboardShowsThisMonthsTripsOfAllTypesAndTheCarsDefects()
        {
            // Three trips from the last few minutes, of types 1 and 3, and one two years old, so
            // the expected count is 3 across both types.
            AddTrip(1, now.AddMinutes(-3), 1);
            AddTrip(2, now.AddMinutes(-2), 3);
            AddTrip(3, now.AddMinutes(-1), 3);
            AddTrip(4, now.AddYears(-2), 3);
            Car.Signals.Add(new WarningSignal { Id = 5, Range = 2 });
            var driver = SignIn();
            var (view, probe) = ViewProbe<IDashboardView>.Create();
            var tasks = new TaskManager();

            // Refresh queues its work on the TaskManager, and WaitAll must finish it before the
            // probe's recorded calls are read.
            new Dashboard(driver, view, Store, ViewProbe<ILocationService>.Create().View, new PushService(Settings, new MemoryDataStore()), 10000, false, tasks).Refresh(false);
            tasks.WaitAll();

            // Last checks the final value the view received.
            Assert.Equal("SetTripCount(3)", probe.Calls.Last(c => c.StartsWith("SetTripCount")));
            Assert.Equal("SetNumberOfDefects(1)", probe.Calls.Last(c => c.StartsWith("SetNumberOfDefects")));
            Assert.DoesNotContain(probe.Calls, c => c.StartsWith("Notify"));
        }

        [Fact]
        public void DrivingStyleAveragesRanksAndTrendsTheScoredTrips()
        {
            // Trips 1 and 2 fall inside the last seven days; trip 3, 20 days old, does not.
            AddTrip(1, now.AddDays(-1), score: 0.8);
            AddTrip(2, now.AddDays(-2), score: 0.6);
            AddTrip(3, now.AddDays(-20), score: 0.2);
            // A second account scoring 0.9 gives Joe someone to be ranked against.
            var ann = new Stubs.ApiServer.Account { Company = "acme", Username = "ann", Password = "x" };
            ann.Trips.Add(new Trip { Id = 9, StartTimestamp = now.AddDays(-1), OptiDriveScore = new OptiDriveScore { Total = 0.9 } });
            Server.Accounts.Add(ann);
            var driver = SignIn();

            var week = driver.GetAveragedDrivingStyle(now.AddDays(-7), true, true);
            // Joe's score is (0.8 + 0.6) / 2 × 10 = 7.0; ann's 0.9 ranks him 2nd of 2; the average
            // over both drivers is (7 + 9) / 2 = 8.0.
            Assert.Equal((7.0, 2, 2, 8.0), (Math.Round(week.Score, 6), week.Ranking, week.Total, Math.Round(week.ScoreAvg.Value, 6)));
            // One point per scored day, oldest first: 0.6 two days ago, then 0.8 yesterday, each ×
            // 10.
            Assert.Equal(new[] { 6m, 8m }, driver.GetTrend(now).Where(t => t.TimeRange == TimeRange.LastSevenDays).Select(t => Math.Round(t.DrivingStyleScore, 6)));

            // No scored trips in the period, and driving style switched off.
            Assert.Equal(-1, driver.GetAveragedDrivingStyle(now.AddYears(-5), false, false, end: now.AddYears(-4)).Score);
            // With driving style switched off the result is null, which differs from the -1
            // returned when no trips are scored.
            Joe.DrivingStyleEnabled = false;
            Assert.Null(driver.GetAveragedDrivingStyle(now.AddDays(-7), true, true));
        }

        [Fact]
        public void TheExportAsksForTheMonthsReport()
        {
            var driver = SignIn();
            var from = new DateTimeOffset(2024, 2, 1, 0, 0, 0, TimeSpan.Zero);

            driver.SendTripReport(from, from.AddDays(28), SupportedReport.ExportAccountability, SupportedReportFormat.PDF);

            // Exactly one request reached the server, with the same range and report type; the
            // format is not compared.
            var sent = Joe.ReportRequests.Single();
            Assert.Equal((from, from.AddDays(28), SupportedReport.ExportAccountability), (sent.StartDate, sent.EndDate, sent.Report));
        }
    }
}
