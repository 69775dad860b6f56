/*
 * Checks trip editing and display against a TripServiceProbe. Saving from the detail view model
 * sends only the changed properties and keeps the server's answer, validation runs before sending,
 * approval works per driver, a failed bulk edit can be reverted, and summaries and routes are
 * formatted. The probe's Update delegate gives the server's reply or failure, and Sent holds the
 * last update sent. The driver has one approval level and may change trips and request approval.
 * NewTrip builds trip 5, started three hours ago, with CanApprove as requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Xunit;
using Dto = Velnotor.API.ServiceModel;

namespace Velnotor.Tests.Mobile
{
    /// <summary>Editing, approving and showing a trip.</summary>
    [Collection("Mobile statics")]
    public class TripTests
    {
        private static readonly List<TripType> TripTypes = new List<TripType> { new TripType(1, "Private"), new TripType(2, "Commute"), new TripType(3, "Business") };
        private readonly TripServiceProbe service = new TripServiceProbe();
        private readonly Driver driver = new Driver(new DemoDriverService(), TripTypes, new List<ApprovalLevel> { new ApprovalLevel("Driver", 1) }, 1,
            new List<Dto.AuthorizationCode> { Dto.AuthorizationCode.ChangeDriverTrip, Dto.AuthorizationCode.TripRequestApproval });

        public TripTests()
        {
            driver.Initialise(new Session("", "", "Demo", 0, null), service, null, null);
        }

        private Trip NewTrip(bool canApprove = true)
        {
            var dto = Dtos.Trip(5, DateTimeOffset.Now.AddHours(-3));
            dto.CanApprove = canApprove;
            return new Trip(dto, driver, service);
        }

        [Fact]
        public void SavingTripDetailsSendsTheChangesAndKeepsTheServersAnswer()
        {
            var trip = NewTrip();
            var (view, probe) = ViewProbe<ITripDetailView>.Create();
            var tasks = new TaskManager();
            var detail = new TripDetail(driver, trip, view, tasks);
            // The view fields are set after TripDetail is built, and UpdatePreview reads them into
            // the edit: the type becomes Business (id 3), the purpose "Visit", and the contact and
            // remarks empty.
            view.TripType = TripTypes[2];
            view.Purpose = "Visit";
            view.Contact = view.Remarks = string.Empty;
            // The reply changes Remarks to "checked", so the test can tell that the trip kept the
            // server's answer rather than the local edit.
            service.Update = update => { update.Remarks = "checked"; return update; };

            detail.UpdatePreview();
            detail.Ok();
            tasks.WaitAll();

            // Only type and purpose are listed as changed; the empty contact and remarks are not
            // expected to count as changes.
            Assert.Equal(new[] { TripChangedProperty.TripTypeId, TripChangedProperty.Purpose }, service.Sent.ChangedProperties);
            Assert.Equal(5ul, service.Sent.Id);
            Assert.Equal(3ul, service.Sent.TripTypeId);
            Assert.Same(TripTypes[2], trip.TripType);
            Assert.Equal("checked", trip.Remarks);
            // After a successful save the view goes back to the trip list.
            Assert.Contains("NavigateToTripList()", probe.Calls);
        }

        [Fact]
        public void ADetourLongerThanTheTripIsRefusedBeforeSending()
        {
            var trip = NewTrip();
            // The edit is made on a clone, so the original trip stays the base that
            // SendUpdateToServer compares against.
            var edited = trip.Clone();
            // A detour one unit longer than the whole trip fails validation. Sent stays null,
            // which shows that nothing reached the service.
            edited.DetourDistance = trip.Length + 1;

            Assert.Throws<InvalidTripException>(() => edited.SendUpdateToServer(trip));
            Assert.Null(service.Sent);
        }

        [Fact]
        public void ApprovalChangesTheStateOnlyWhereTheServerAllowsIt()
        {
            var trip = NewTrip();
            var summary = new TripSummary(trip);
            // The reply says the trip can still be approved afterwards.
            service.Update = update => { update.CanApprove = true; return update; };

            // Approving as driver sends Approved true as the only changed property, and the
            // superior's approval stays false.
            summary.ApproveByDriver();

            Assert.True(summary.ApprovedByDriver);
            Assert.False(summary.ApprovedBySuperior);
            Assert.True(service.Sent.ApprovalState.Approved);
            Assert.Equal(new[] { TripChangedProperty.Approved }, service.Sent.ChangedProperties);
            // The change made on the trip is seen through the summary that wraps it.
            trip.UnapproveByDriver();
            Assert.False(summary.ApprovedByDriver);
            // When the server says the trip cannot be approved, approving throws before anything
            // is sent.
            Assert.Throws<InvalidOperationException>(() => NewTrip(canApprove: false).ApproveByDriver());
        }

        [Fact]
        public void AFailedBulkEditIsReverted()
        {
            var summary = new TripSummary(NewTrip());
            // Every update fails as out of date.
            service.Update = update => throw new ResourceOutOfDateException();

            // The exception reaches the caller, and the summary keeps showing the new type until
            // RevertChanges restores the original Private type.
            Assert.Throws<ResourceOutOfDateException>(() => summary.ChangeTripType(TripTypes[2]));
            Assert.Same(TripTypes[2], summary.TripType);
            summary.RevertChanges();

            Assert.Same(TripTypes[0], summary.TripType);
        }

        [Fact]
        public void ASummaryShowsLocalTimesAndTheDurationInHoursAndMinutes()
        {
            // A fixed UTC start at 06:05 and an end 85 minutes later. Expected times go through
            // ToLocalTime, so the test holds in any time zone. 85 minutes reads as "1h 25m".
            var start = new DateTimeOffset(2024, 3, 1, 6, 5, 0, TimeSpan.Zero);
            var dto = Dtos.Trip(1, start);
            dto.EndTimestamp = start.AddMinutes(85);

            var summary = new TripSummary(new Trip(dto, driver, service));

            Assert.Equal(start.ToLocalTime().ToString("HH:mm"), summary.FormattedStartTime);
            Assert.Equal(start.AddMinutes(85).ToLocalTime().ToString("HH:mm"), summary.FormattedEndTime);
            Assert.Equal("1h 25m", summary.Duration);
            // The origin uses the no-country format with the street and city that Dtos.Trip
            // provides.
            Assert.Equal(string.Format(Words.AddressFormatNoCountry, "Demostraat 2", "Utrecht"), summary.FormattedOrigin);
        }

        [Fact]
        public void TheRouteFollowsTheWaypointsAndSplitsWhereSpeedingStartsAndStops()
        {
            var dto = Dtos.Trip(1, DateTimeOffset.Now);
            var speeds = new[] { 100, 140, 150, 90 };
            // Sequence counts down 3, 2, 1, 0 while latitude counts up 52 to 55. The route follows
            // sequence order, so it runs 55, 54, 53, 52 with speeds 90, 150, 140, 100.
            dto.WayPoints = speeds.Select((s, i) => new Dto.WayPoint { Sequence = (uint)(3 - i), Speed = s, Coordinate = new Dto.Coordinate { Latitude = 52 + i, Longitude = 5 } }).ToList();

            var route = new Trip(dto, driver, service).Route;

            Assert.True(route.Valid && route.Speeding);
            Assert.Equal(new double[] { 55, 54, 53, 52 }, route.Coordinates.Select(c => c.Latitude));
            // Three segments: not speeding, speeding, not speeding. The speeding segment also
            // includes the point at 55, just before the speeding starts.
            Assert.Equal(new[] { false, true, false }, route.RouteSegments.Select(s => s.Speeding));
            Assert.Equal(new double[] { 55, 54, 53 }, route.RouteSegments[1].Coordinates.Select(c => c.Latitude));
            // A plain Dtos.Trip trip is expected not to have a valid route.
            Assert.False(new Trip(Dtos.Trip(2, DateTimeOffset.Now), driver, service).Route.Valid);
        }
    }
}
