/*
 * Wraps trip, summary, driving-style, trend and report calls to a JSON service client. Each public
 * method builds a request object, sends it through a client that GetClient from the base class
 * creates with the session's access token (null when the session is null), and turns the response
 * into a result. Failures follow one pattern: chosen status codes become null, empty or marker
 * results, and other errors go to HandleWebServiceException. If that returns true and retry is
 * still true, the method calls itself once more with retry false; otherwise the original exception
 * is rethrown with its stack trace kept.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Util;
using ServiceStack;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    /// <summary>
    /// Keeps no state of its own, so every call creates its own client and request, and calls on
    /// one instance do not depend on one another.
    /// </summary>
    public class TripService : ServiceBase, ITripService
    {
        public TripService(ServerSettings settings) : base(settings)
        {
        }

        /// <summary>
        /// Returns the trip with the given id, or null when the server answers 404 or gives no
        /// response.
        /// </summary>
        public Trip GetTrip(ulong id, Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            TripPkRequest request = new TripPkRequest
            {
                TripId = id
            };

            try
            {
                TripResponse response = client.Get(request);
                return response?.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return null;
                }
                else if (HandleWebServiceException(ex, session) && retry)
                {
                    // Passing retry: false limits the recursion to one extra attempt, so a second
                    // failure of the same kind is rethrown instead of looping.
                    return this.GetTrip(id, session, retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The same limit sets both Limit and PageSize, and PageNumber is fixed at 1, so only the
        /// first page comes back. For example, limit 20 with descending true asks for at most 20
        /// trips with Sort "desc"; false sends "asc".
        /// </summary>
        public List<Trip> GetTrips(DateTimeOffset? before, DateTimeOffset? after, int limit, Session session, bool descending = false, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            var request = new TripQueryCollectionRequest
            {
                After = after,
                Before = before,
                Limit = limit,
                PageSize = limit,
                PageNumber = 1,
                Sort = descending ? "desc" : "asc"
            };

            try
            {
                TripCollectionResponse response = client.Get(request);
                // A null response and a 404 both map to an empty list, so callers can treat
                // "nothing found" the same either way.
                return response == null ? new List<Trip>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return new List<Trip>();
                }
                else if (HandleWebServiceException(ex, session) && retry)
                {
                    return this.GetTrips(before, after, limit, session, descending, retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends the update with PUT and returns the trip the server sends back. The status checks
        /// below run before the retry handler, so 409, 412 and 500 are never retried and always
        /// surface as the app's own exception types, with the service exception kept as the inner
        /// exception.
        /// </summary>
        public Trip UpdateTrip(TripUpdateRequest update, Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            try
            {
                TripResponse response = client.Put(update);
                return response.Result;
            }
            catch (WebServiceException ex)
            {
                // https://docs.microsoft.com/en-us/archive/msdn-magazine/2018/february/asp-net-web-api-updating-resources-in-aspnet-web-api

                switch (ex.StatusCode)
                {
                    // 409 and 412 both become ResourceOutOfDateException, so a caller can catch
                    // one type for either a conflicting change or a failed precondition.
                    case (int)HttpStatusCode.Conflict:
                        throw new ResourceOutOfDateException($"Trip {update.Id} was updated on the server by someone else", ex);

                    case (int)HttpStatusCode.PreconditionFailed:
                        throw new ResourceOutOfDateException($"A precondition failed while updating {update.Id}", ex);

                    case (int)HttpStatusCode.InternalServerError:
                        throw new ServerConnectionException("There was an error with the VelnoTor server.", ex);

                    // Any other status, 404 included, goes to the shared handler and at most one
                    // retry.
                    default:
                        if (HandleWebServiceException(ex, session) && retry)
                        {
                            return this.UpdateTrip(update, session, retry: false);
                        }
                        else
                        {
                            throw;
                        }
                }
            }
        }

        /// <summary>
        /// Before is the current time rounded by DateTimeExtensions.RoundUp with a one-minute step,
        /// so calls made within the same minute send the same Before value. dateMethod and noPwz
        /// are passed through unchanged.
        /// </summary>
        public List<Summary> GetSummary(Session session, bool noPwz = false, int dateMethod = 0, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            SummaryQueryCollectionRequest request = new SummaryQueryCollectionRequest
            {
                Before = DateTimeExtensions.RoundUp(DateTimeOffset.Now, TimeSpan.FromMinutes(1)),
                DateMethod = dateMethod,
                NoPwz = noPwz
            };
            try
            {
                SummaryCollectionResponse response = client.Get(request);
                return response == null ? new List<Summary>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return new List<Summary>();
                }
                else if (HandleWebServiceException(ex, session) && retry)
                {
                    return this.GetSummary(session, noPwz, dateMethod, retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the driver summary with DateMethod 0 and NoPwz false, then picks the first entry
        /// for the calendar year to date whose trip type is PRIVATE and returns its Distance. The
        /// result is null when no entry matches, when the response is null, or on 404.
        /// </summary>
        public decimal? GetPrivateMileageForCurrentYear(Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            SummaryForDriverRequest request = new SummaryForDriverRequest
            {
                DateMethod = 0,
                NoPwz = false
            };
            try
            {
                var response = client.Get(request);
                return response?.Result.Where(s => s.TimeRange == TimeRange.YtdCalendarYear).Where(s => s.TripTypeId == Models.TripType.PRIVATE).FirstOrDefault()?.Distance;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return null;
                }
                else if (HandleWebServiceException(ex, session) && retry)
                {
                    return this.GetPrivateMileageForCurrentYear(session, retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// When end is null, it defaults to the current time rounded with a one-minute step, the
        /// same as GetSummary. IncludeCheckIfDrivingStyleIsEnabled is always sent as true, and the
        /// 412 branch below relies on the server's answer to that check.
        /// </summary>
        public AveragedDrivingStyle GetAveragedDrivingStyle(
            DateTimeOffset start,
            bool includeRanking,
            bool includeScoreAverage,
            bool a1Trips,
            Session session,
            DateTimeOffset? end = null,
            bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            AveragedDrivingStyleRequest request = new AveragedDrivingStyleRequest
            {
                Start = start,
                End = end.HasValue ? end.Value : DateTimeExtensions.RoundUp(DateTimeOffset.Now, TimeSpan.FromMinutes(1)),
                IncludeRanking = includeRanking,
                IncludeScoreAverage = includeScoreAverage,
                IncludeCheckIfDrivingStyleIsEnabled = true,
                A1Trips = a1Trips,
            };

            try
            {
                AveragedDrivingStyleResponse response = client.Get(request);
                return response?.Result;
            }
            catch (WebServiceException ex)
            {
                // The two outcomes differ so that callers can tell them apart: null means the 412
                // case, while a 404 gives an object whose scores are all -1.
                if (ex.StatusCode == (int)HttpStatusCode.PreconditionFailed)
                {
                    // Driving style is not enabled for user
                    return null;
                }
                else if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    // Only AccScore, DecScore and Score are set to -1; the other members keep
                    // their default values.
                    return new AveragedDrivingStyle
                    {
                        AccScore = -1,
                        DecScore = -1,
                        Score = -1
                    };
                }
                else if (HandleWebServiceException(ex, session) && retry)
                {
                    return this.GetAveragedDrivingStyle(start, includeRanking, includeScoreAverage, a1Trips, session, end, retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same rounded current time as the end of the range, with no way to pass a
        /// different end. Unlike most methods here, it has no special case for 404, so that status
        /// goes straight to the shared handler.
        /// </summary>
        public int[] GetDrivingStyleDistribution(DateTimeOffset start, bool a1Trips, Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            DrivingStyleDistributionRequest request = new DrivingStyleDistributionRequest
            {
                Start = start,
                End = DateTimeExtensions.RoundUp(DateTimeOffset.Now, TimeSpan.FromMinutes(1)),
                A1Trips = a1Trips
            };

            try
            {
                DrivingStyleDistributionResponse response = client.Get(request);
                DrivingStyleDistribution res = response?.Result;
                // The result always has 11 elements. When the result is null or does not hold
                // exactly 11 counts, an all-zero array is returned instead. For example, a
                // response with 10 counts gives new int[11], so the counts the server sent are
                // dropped.
                return res == null || res.NumberOfTrips.Count() != 11 ? new int[11] : res.NumberOfTrips.ToArray();
            }
            catch (WebServiceException ex)
            {
                if (HandleWebServiceException(ex, session) && retry)
                {
                    return this.GetDrivingStyleDistribution(start, a1Trips, session, retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends toDate and a1Trips as given, without rounding. A null response or a 404 gives an
        /// empty list.
        /// </summary>
        public List<Trend> GetTrend(DateTimeOffset toDate, bool a1Trips, Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            TrendQueryCollectionRequest request = new TrendQueryCollectionRequest
            {
                ToDate = toDate,
                A1Trips = a1Trips
            };
            try
            {
                TrendCollectionResponse response = client.Get(request);
                return response == null ? new List<Trend>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return new List<Trend>();
                }
                else if (HandleWebServiceException(ex, session) && retry)
                {
                    return this.GetTrend(
                        toDate,
                        a1Trips,
                        session,
                        retry: false);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Posts the report request and returns nothing; only a thrown exception signals failure.
        /// Every status code goes to the shared handler, so there is no 404 case here.
        /// </summary>
        public void SendTripReport(
            DateTimeOffset fromDate,
            DateTimeOffset toDate,
            SupportedReport reportType,
            SupportedReportFormat reportFileType,
            Session session,
            bool retry = true)
        {
            MyCarAppJsonServiceClient client = this.GetClient(session?.AccessToken);

            ReportRequest request = new ReportRequest
            {
                EndDate = toDate,
                Format = reportFileType,
                Report = reportType,
                StartDate = fromDate
            };
            try
            {
                client.Post(request);
            }
            catch (WebServiceException ex)
            {
                if (HandleWebServiceException(ex, session) && retry)
                {
                    // The retry sends the same request again, built from the unchanged arguments.
                    this.SendTripReport(
                        fromDate,
                        toDate,
                        reportType,
                        reportFileType,
                        session,
                        retry: false);
                }
                else
                {
                    throw;
                }
            }
        }
    }
}
