/*
 * Implements ITripService by forwarding each call to one SimulatedServer created in the
 * constructor, so each stub instance keeps its own trips, tokens and failure counts. Session and
 * retry arguments are dropped, with two exceptions. The trip reads and updates pass session on,
 * and the server validates it; GetSummary passes both session and retry.
 */
using System;
using System.Collections.Generic;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public class TripServiceStub : ITripService, IService
	{
		public TripServiceStub()
		{
			Server = new SimulatedServer();
		}

		/// <summary>
		/// The server's tables have public setters, so code holding this reference can change what
		/// the stub returns.
		/// </summary>
		public SimulatedServer Server { get; private set; }

		public Trip GetTrip(ulong id, Session session, bool retry = true)
		{
			return Server.GetTrip(id, session);
		}

		public List<Trip> GetTrips(DateTimeOffset? before, DateTimeOffset? after, int limit, Session session, bool descending = false, bool retry = true)
		{
			return Server.GetTrips(before, after, limit, session, descending);
		}

		/// <summary>
		/// The only virtual member here, so a subclass can replace how updates are applied.
		/// </summary>
		public virtual Trip UpdateTrip(TripUpdateRequest update, Session session, bool retry=true)
		{
			return Server.UpdateTrip(update, session);
		}

        public List<Summary> GetSummary(Session session, bool noPwz = false, int dateMethod = 0, bool retry = true)
        {
            return Server.GetSummary(session, noPwz, dateMethod, retry);
        }

        public AveragedDrivingStyle GetAveragedDrivingStyle(DateTimeOffset start, bool includeRanking, bool includeScoreAverage, bool a1Trips, Session session, DateTimeOffset? end = null, bool retry = true)
        {
            // Session is not passed on, so this call and the distribution and trend calls never
            // check whether the user is blocked.
            return Server.GetAveragedDrivingStyle(start, includeRanking, includeScoreAverage, a1Trips, end);
        }

        public int[] GetDrivingStyleDistribution(DateTimeOffset start, bool a1Trips, Session session, bool retry = true)
        {
            return Server.GetDrivingStyleDistribution(start, a1Trips);
        }

        public List<Trend> GetTrend(DateTimeOffset toDate, bool a1Trips, Session session, bool retry = true)
        {
            return Server.GetTrend(toDate, a1Trips);
        }

        public void SendTripReport(DateTimeOffset fromDate, DateTimeOffset toDate, SupportedReport reportType, SupportedReportFormat reportFileType, Session session, bool retry = true)
        {
            Server.SendTripReport(fromDate, toDate, reportType, reportFileType);
        }

        public decimal? GetPrivateMileageForCurrentYear(Session session, bool retry = true)
        {
            // Returns null on every call without reaching the server.
            return null;
        }
    }
}
