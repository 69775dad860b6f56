using System;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Xunit;

namespace Velnotor.Tests.Mobile
{
    /// <summary>The demo services that demo sign-in uses instead of the server.</summary>
    public class DemoServiceTests
    {
        private readonly DemoTripService service = new DemoTripService();

        [Fact]
        public void DemoTripsAreAPageOfDistinctTripsBeforeTheGivenTime()
        {
            var before = DateTimeOffset.Now.AddDays(-20);

            var trips = service.GetTrips(before, null, 10, null);

            Assert.True(trips.Count >= 10);
            Assert.All(trips, t => Assert.True(t.EndTimestamp < before && t.StartTimestamp < t.EndTimestamp));
            Assert.Equal(trips.Count, trips.Select(t => t.Id).Distinct().Count());
        }

        [Fact]
        public void TheSummariesPerTripTypeAddUpToTheTotals()
        {
            var totals = service.GetSummary(null, noPwz: true);
            var perType = service.GetSummary(null);

            foreach (var range in new[] { TimeRange.CurrentYear, TimeRange.CurrentMonth, TimeRange.LastSevenDays })
            {
                var total = totals.Single(s => s.TimeRange == range);
                var types = perType.Where(s => s.TimeRange == range).ToList();
                Assert.Null(total.TripTypeId);
                Assert.Equal(new ulong?[] { 1, 2, 3 }, types.Select(s => s.TripTypeId));
                Assert.Equal(total.Distance, types.Sum(s => s.Distance));
                Assert.Equal((long)total.NumberOfTrips, types.Sum(s => (long)s.NumberOfTrips));
            }
        }
    }
}
