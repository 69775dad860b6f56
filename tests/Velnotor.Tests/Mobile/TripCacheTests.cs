/*
 * Checks how a driver's trip cache asks the trip service for pages of trips and merges them. The
 * TripServiceProbe's Trips delegate picks an answer from the before and after bounds of each
 * query, and its Queries list records every request. The tests therefore check both the cached ids
 * and the bounds that were sent. Each test gets a new demo driver that uses the probe as its trip
 * service. "now" is read once per test, so the lambdas and the assertions compare the same
 * instants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;
using Xunit;
using TripDto = Velnotor.API.ServiceModel.Trip;

namespace Velnotor.Tests.Mobile
{
    /// <summary>The driver's trip cache paging through the trip service.</summary>
    public class TripCacheTests
    {
        private readonly TripServiceProbe service = new TripServiceProbe();
        private readonly Driver driver = new Driver(new DemoDriverService(), 1);
        private readonly DateTimeOffset now = DateTimeOffset.Now;

        public TripCacheTests()
        {
            // An empty-token session for user "Demo" with no store; only the trip service is
            // given, and the other two services are null.
            driver.Initialise(new Session("", "", "Demo", 0, null), service, null, null);
        }

        /// <summary>
        /// Ids in the order the cache holds them, which the assertions expect to be newest first.
        /// </summary>
        private ulong[] CachedIds => driver.TripCache.Select(t => t.Id).ToArray();

        [Fact]
        public void OlderTripsArePagedBackFromTheOldestCachedTripNewestFirst()
        {
            // Answers trips 3 and 2 while the query's upper bound is later than two days ago, and
            // trips 2 and 1 otherwise. Trip 2 comes back on both pages, and the expected cache 3,
            // 2, 1 shows it is kept only once.
            service.Trips = (before, after) => before > now.AddDays(-2)
                ? new List<TripDto> { Dtos.Trip(3, now.AddDays(-1)), Dtos.Trip(2, now.AddDays(-2)) }
                : new List<TripDto> { Dtos.Trip(2, now.AddDays(-2)), Dtos.Trip(1, now.AddDays(-3)) };

            driver.TripCache.LoadOlderTrips();
            driver.TripCache.LoadOlderTrips();

            Assert.Equal(new ulong[] { 3, 2, 1 }, CachedIds);
            // The second query is bounded by the timestamp given to trip 2, the oldest trip after
            // the first page, so paging continues from there.
            Assert.Equal(now.AddDays(-2), service.Queries[1].Before);
            Assert.All(service.Queries, q => Assert.True(q.Descending && q.After == null));
        }

        [Fact]
        public void NewerTripsAreAskedForAfterTheNewestCachedTripEnded()
        {
            // The first load puts trip 1 (one day ago) in the cache, and the next answer gives
            // trip 2, which is two hours old.
            service.Trips = (before, after) => new List<TripDto> { Dtos.Trip(1, now.AddDays(-1)) };
            driver.TripCache.LoadOlderTrips();
            service.Trips = (before, after) => new List<TripDto> { Dtos.Trip(2, now.AddHours(-2)) };

            driver.TripCache.LoadNewerTrips();

            // The expected lower bound is 30 minutes after trip 1's timestamp, which the assertion
            // treats as trip 1's end. Trip 2 then lands in front of trip 1.
            Assert.Equal(now.AddDays(-1).AddMinutes(30), service.Queries.Last().After);
            Assert.Equal(new ulong[] { 2, 1 }, CachedIds);
            Assert.True(driver.TripCache.ContainsNewestTrip);
        }

        [Fact]
        public void JumpingToADateWithTripsShowsOnlyThatDate()
        {
            service.Trips = (before, after) => new List<TripDto> { Dtos.Trip(1, now.AddDays(-1)) };
            driver.TripCache.LoadOlderTrips();
            var date = now.AddDays(-10);
            // Returns trip 7 only for a query whose lower bound is the start of the chosen day,
            // and nothing for any other query.
            service.Trips = (before, after) => after == date.Date ? new List<TripDto> { Dtos.Trip(7, date) } : new List<TripDto>();

            driver.TripCache.JumpToDate(date, ViewProbe<IView>.Create().View);

            Assert.Equal(new ulong[] { 7 }, CachedIds);
            // The upper bound is the last second of that day, so the query covers the whole day.
            // The cache then holds only trip 7, and trip 1 from the earlier load is gone.
            Assert.Equal(date.Date.AddDays(1).AddSeconds(-1), service.Queries.Last().Before);
        }

        [Fact]
        public void JumpingToADateWithoutTripsSaysSoAndShowsTheTripsAroundIt()
        {
            var date = now.AddDays(-10);
            // No lower bound gives trip 1 (12 days ago), a lower bound after the date gives trip 2
            // (8 days ago), and any other query gets an empty list, so a query starting on the
            // date itself finds nothing.
            service.Trips = (before, after) =>
                after == null ? new List<TripDto> { Dtos.Trip(1, now.AddDays(-12)) }
                : after > date ? new List<TripDto> { Dtos.Trip(2, now.AddDays(-8)) }
                : new List<TripDto>();
            var (view, probe) = ViewProbe<IView>.Create();

            driver.TripCache.JumpToDate(date, view);

            // The probe records each view call as a formatted string; here the notice has an empty
            // first argument and the no-trips text.
            Assert.Contains("NotifyUser(, " + Words.NoTripsForThisDate + ")", probe.Calls);
            // The cache falls back to the nearest newer and older trips, newest first. The older
            // one comes from a descending query with no lower bound that ends at the start of the
            // day.
            Assert.Equal(new ulong[] { 2, 1 }, CachedIds);
            Assert.Contains(service.Queries, q => q.After == null && q.Before == date.Date && q.Descending);
        }
    }
}
