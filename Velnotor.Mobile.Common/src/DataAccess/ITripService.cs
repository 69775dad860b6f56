/*
 * Declares trip queries, trip updates, summaries, driving-style statistics and report requests
 * against the backend. Each takes the current Session and a retry flag that defaults to true.
 */
using System;
using System.Collections.Generic;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Trip = Velnotor.API.ServiceModel.Trip;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface ITripService : IService
    {
        Trip GetTrip(ulong id, Session session, bool retry = true);
        /// <summary>
        /// before and after are both nullable, so either end of the date window may be left open.
        /// Results come in ascending order unless descending is true.
        /// </summary>
        List<Trip> GetTrips(
            DateTimeOffset? before,
            DateTimeOffset? after,
            int limit,
            Session session,
            bool descending = false,
            bool retry = true);

        Trip UpdateTrip(TripUpdateRequest trip, Session session, bool retry = true);
        /// <summary>
        /// noPwz and dateMethod are passed through with defaults of false and 0.
        /// </summary>
        List<Summary> GetSummary(Session session, bool noPwz = false, int dateMethod = 0, bool retry = true);
        /// <summary>
        /// The result is a nullable decimal, so a missing figure can be told apart from zero.
        /// </summary>
        decimal? GetPrivateMileageForCurrentYear(Session session, bool retry = true);
        /// <summary>
        /// end has no default even though it is nullable, so callers must pass it explicitly, even
        /// as null.
        /// </summary>
        AveragedDrivingStyle GetAveragedDrivingStyle(DateTimeOffset start, bool includeRanking, bool includeScoreAverage, bool a1Trips, Session session, DateTimeOffset? end, bool retry = true);
        /// <summary>
        /// Returns a bare int array rather than a typed model.
        /// </summary>
        int[] GetDrivingStyleDistribution(DateTimeOffset start, bool a1Trips, Session session, bool retry = true);
        List<Trend> GetTrend(DateTimeOffset toDate, bool a1Trips, Session session, bool retry = true);
        void SendTripReport(DateTimeOffset fromDate, DateTimeOffset toDate, SupportedReport reportType, SupportedReportFormat reportFileType, Session session, bool retry = true);
    }
}
