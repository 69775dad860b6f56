/*
 * Serves trips, approval levels, trip types, access tokens and driving-style figures from
 * in-memory lists and fixed values. The constructor fills the tables: 1000 generated trips, two
 * approval levels and three trip types. The other methods read or change those lists, or return
 * constants. Each trip's fields follow from its index and the current time, but its waypoints come
 * from an unseeded generator. Login issues an access/refresh token pair and records it in
 * TokenTable; a refresh looks the pair up there and bumps a trailing version number on both. The
 * trip, trip-type and approval-level methods first call ValidateSession, which rejects a user
 * whose count in invalidRequests has reached MaxInvalidUserSessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{

	public class SimulatedServer
	{
		public SimulatedServer()
		{
			// GenerateTripDtos never ends, so Take(1000) is what bounds it. Trips get Ids 0 to
			// 999; Id 0 starts one hour before construction and each later Id starts three hours
			// earlier.
			TripTable = GenerateTripDtos().Take(1000).ToList();
			ApprovalLevelTable = new List<ApprovalLevel>
			{
				new ApprovalLevel
				{
					Name = "Berijder",
					Level = 1,
					CaptionApproved = "Akkoord Chauffeur",
					CaptionNotApproved = "Niet Akkoord Chauffeur"
				},
				new ApprovalLevel
				{
					Name = "Leiding",
					Level = 2,
					CaptionApproved = "Akkoord Leiding",
					CaptionNotApproved = "Niet Akkoord Leiding"
				}
			};
			// Ids 0, 1 and 2 match the TripTypeId = index % 3 given to generated trips, so every
			// generated trip refers to one of these.
			TripTypes = new List<TripType>() { new TripType { Name = "Business", Id = 0 }, new TripType { Name = "Private", Id = 1 }, new TripType { Name = "Commute", Id = 2 } };
            // Each entry holds access token, refresh token and username, in that order.
            // RequestToken appends an entry on login and replaces it in place on refresh.
            TokenTable = new List<Tuple<string, string, string>>();
		}

		/// <summary>
		/// IsSessionBlocked treats a user as blocked once their count in invalidRequests is 3 or
		/// more.
		/// </summary>
		private const int MaxInvalidUserSessions = 3;
		/// <summary>
		/// One counter shared by every username: each failed login increments it and any successful
		/// login resets it to zero.
		/// </summary>
		private int invalidRegisterings;

		public ICollection<Trip> TripTable { get; set; }
		public ICollection<ApprovalLevel> ApprovalLevelTable { get; set; }

		public ICollection<TripType> TripTypes { get; set; }

        public List<Tuple<string, string, string>> TokenTable { get; set; }

        /// <summary>
        /// Failure counts per username; the session checks read and write it with lowercased keys.
        /// </summary>
        private readonly Dictionary<string, int> invalidRequests = new Dictionary<string, int>();

        public Tuple<string, string> RequestToken(string username, string password, string company)
        {

            // The caller's count is cleared before the credentials are checked, so a failed login
            // also leaves it at zero.
            invalidRequests[username] = 0;
            // Credentials fail only when the password or the company contains the text "wrong";
            // any username passes.
            if (!password.Contains("wrong") && !company.Contains("wrong"))
            {
                invalidRegisterings = 0;
                var userToken = username + "s password";
                var token = string.Format("{0}+{1}+{2}", username, userToken, "demo")
                    .Replace("@", "").Replace(".", "");
                var refreshToken = string.Format("{2}+{1}+{0}", username, userToken, "demo")
                    .Replace("@", "").Replace(".", "");
				// Repeated logins by the same user add further entries rather than replacing
				// earlier ones.
				TokenTable.Add(new Tuple<string, string, string>(token, refreshToken, username));

                return new Tuple<string, string>(token, refreshToken);
            } else
            {
                ++invalidRegisterings;
                // Failures one to three raise CredentialsInvalidException. The fourth and later
                // ones, until a successful login, raise AuthenticationAttemptsExhaustedException.
                if (invalidRegisterings < 4)
                {
                    throw new CredentialsInvalidException();
                }
                else 
                {
                    throw new AuthenticationAttemptsExhaustedException("User tried to register with invalid credentials too often");
                }
            }
        }

        public Tuple<string, string> RequestToken(string refreshToken)
        {
            try
			{
                // The given value is matched as a substring of the stored access token (Item1),
                // and the first matching entry wins.
                var tupleIndex = TokenTable.FindIndex(triple => triple.Item1.Contains(refreshToken));
                if (tupleIndex < 0)
                {
                    throw new InvalidTokenException("Invalid token");
                }
                var oldTriple = TokenTable[tupleIndex];
                // The new access token is derived from the value passed in, while the new refresh
                // token comes from the stored refresh token. For example, passing "abcd+abcds
                // password+demo" returns "abcd+abcds password+demo1" and "demo+abcds
                // password+abcd1".
                var newToken = UpdateVersionString(refreshToken);
                var newRefreshToken = UpdateVersionString(oldTriple.Item2);

                var newTriple = new Tuple<string, string, string>(newToken, newRefreshToken, oldTriple.Item3);
				// The entry is replaced at the same index with the username kept, so later
				// refreshes must match the bumped access token.
				TokenTable[tupleIndex] = newTriple;

                return new Tuple<string, string>(newToken, newRefreshToken);
            } catch (IndexOutOfRangeException e)
			{
                throw new InvalidTokenException("Invalid token", e);
            }
        }

		private void ValidateSession(Session session)
		{
			if (IsSessionBlocked(session))
			{
				throw new AuthenticationAttemptsExhaustedException("Server indicates that there were too many unsuccessful authentication attempts");
			}
		}

		private bool IsSessionBlocked(Session session)
		{
			// Lowercasing makes "Alice" and "alice" share one counter here.
			var lower = session.Username.ToLower();
			return invalidRequests.ContainsKey(lower) &&
				   invalidRequests[lower] >= MaxInvalidUserSessions;
		}

		/// <summary>
		/// Each call adds one to the user's count, creating the entry at zero first; after three
		/// calls IsSessionBlocked returns true.
		/// </summary>
		private void ProcessInvalidToken(Session session)
		{
			var lower = session.Username.ToLower();
			if (!invalidRequests.ContainsKey(lower))
			{
				invalidRequests[lower] = 0;
			}

			invalidRequests[lower]++;
		}

		public List<TripType> GetValidTripTypes(Session session)
		{
			ValidateSession(session);
			return TripTypes.ToList();
		}

		public Trip GetTrip(ulong id, Session session)
		{
			ValidateSession(session);

			// Single throws InvalidOperationException when no trip has the Id, for example any Id
			// of 1000 or more in the generated table.
			return TripTable.Single(_ => _.Id == id);
		}

		public List<Trip> GetTrips(DateTimeOffset? before, DateTimeOffset? after, int limit, Session session, bool descending = false)
		{
			ValidateSession(session);

			// Both bounds are exclusive, and either can be null to leave that side open. after is
			// tested against StartTimestamp and before against EndTimestamp.
			var query = TripTable
				.Where(dto => !after.HasValue || dto.StartTimestamp > after.Value)
				.Where(dto => !before.HasValue || dto.EndTimestamp < before.Value);

			// Sorting by EndTimestamp happens before Take, so descending returns the latest limit
			// trips and ascending the earliest. A limit of zero or less gives an empty list.
			var results = descending ?
				query.OrderByDescending(dto => dto.EndTimestamp).Take(limit) :
				query.OrderBy(dto => dto.EndTimestamp).Take(limit);

			return results.ToList();
		}

        public List<Summary> GetSummary(Session session, bool noPwz = false, int dateMethod = 0, bool retry = true)
        {
            // Returns the same three summaries on every call; no argument is read and the session
            // is not validated.
            var returnList = new List<Summary>();
            returnList.Add(new Summary { TimeRange = TimeRange.MONTH, Distance = 1234, Duration = 72000, NumberOfTrips = 60, TotalFuelConsumption = 1, DistanceZeroEmission = 617 });
            returnList.Add(new Summary { TimeRange = TimeRange.WEEK, Distance = 123, Duration = 36000, NumberOfTrips = 30, TotalFuelConsumption = 1 });
            returnList.Add(new Summary { TimeRange = TimeRange.DAY, Distance = 12, Duration = 18000, NumberOfTrips = 15, TotalFuelConsumption = 1 });
            return returnList;
        }

        public Trip UpdateTrip(TripUpdateRequest changes, Session session)
		{
			ValidateSession(session);
            // GetTrip validates the session again and throws if the Id is absent, so nothing is
            // removed for an unknown Id.
            var trip = GetTrip(changes.Id, session);
            // Removing and re-adding moves the trip to the end of TripTable. The object is changed
            // in place, so its ApprovalState instance is kept and only Approved is copied into it.
            TripTable.Remove(trip);
            trip.ApprovalState.Approved = changes.ApprovalState.Approved;
            // Stored as the default string form of the current local time.
            trip.LastModified = DateTimeOffset.Now.ToString();
            trip.Remarks = changes.Remarks;
            trip.TripTypeId = changes.TripTypeId;
            TripTable.Add(trip);

			// The second lookup returns the same object that was just re-added.
			return GetTrip(changes.Id, session);
        }
						
		public List<ApprovalLevel> GetApprovalLevels(Session session)
		{
			ValidateSession(session);
			return ApprovalLevelTable.ToList();
		}

		public string GetAccessToken(string refreshToken)
		{
			// Splits on '+' and rejoins the parts in reverse. "demo+abcds password+abcd" becomes
			// "abcd+abcds password+demo", the access token issued with that refresh token at
			// login.
			var split = refreshToken.Split('+');
			return string.Join("+", split.Reverse());
		}

        /// <summary>
        /// Yields trips for 0, 1, 2 and onward without end, so callers must limit it.
        /// </summary>
        private IEnumerable<Trip> GenerateTripDtos()
		{
			var i = 0;
			while (true)
			{
				yield return GenerateTripDto((ulong)i);
				++i;
			}
		}		

		private Trip GenerateTripDto(ulong index)
		{
			// Seeding with the index makes the duration and the 1-in-10 override the same for a
			// given index on a given runtime.
			var random = new Random((int)index);
			// The arguments are days, hours, minutes and seconds. Next(2) returns 0 or 1, so the
			// duration is 30 seconds or 1 hour 30 seconds.
			var duration = new TimeSpan(0, random.Next(2), 0, 30);

			if (random.Next(0, 10) == 0)	// 1 in 10 chance for total time 30sec
			{
				duration = new TimeSpan(0, 0, 0, 30);
			}

			// Example: index 2 starts 7 hours before now. Start times are 3 hours apart and move
			// with the current time.
			var startTimeStamp = DateTimeOffset.Now.AddHours(-(long)index * 3 - 1);
			var endTimeStamp = startTimeStamp + duration;

			// Length comes from a second Random with the same seed, whose first value in [0, 1) is
			// scaled by the index. So trip 0 has length 0 and trip n stays below n.
			var dto = new Trip
			{
				Id = index,
				Origin = new Address() {},
				Destination = new Address() {},
				DriverId = 1,
				EndTimestamp = endTimeStamp,
				StartTimestamp = startTimeStamp,
				Length = (decimal)new Random((int)index).NextDouble() * index

			};

			// Even Ids have a remark and odd Ids are A1 trips, so no generated trip is both.
			dto.Remarks = index % 2 == 0 ? "This trip has a remark" : "";
			// Mileage falls by 10 per Id, from 100000 for Id 0 to 90010 for Id 999.
			dto.DrivenMileageAtEnd = 100000 - (index * 10);
			dto.ApprovalState = new ApprovalState { ApprovalLevel = new ApprovalLevel { Level = 1 }, Approved = false };
			dto.CanApprove = true;
			// Ids divisible by 3, such as 0, 3 and 6, have no driving style.
			dto.DrivingStyle = index % 3 != 0 ?
				new DrivingStyle()
				{
					Score = (decimal)4.5,
					AvgSpeed = 60,
					MaxSpeed = 90
				} : null;
			dto.IsA1 = index % 2 != 0;
            // Gives 100 waypoints with Sequence 1 to 100; the Sequence 0 start point is never
            // yielded.
            dto.WayPoints = GenerateWaypoints()
				.Take(100)
				.ToList();
            dto.TripTypeId = index % 3;
			return dto;
		}

        public AveragedDrivingStyle GetAveragedDrivingStyle(DateTimeOffset start, bool includeRanking, bool includeScoreAverage, bool a1Trips, DateTimeOffset? end = null)
        {
            // start is compared as an instant with local midnight today, since DateTime converts
            // to DateTimeOffset with the local offset. Only exactly today, 7 days back or 14 days
            // back select their own values, and any other start gets the last set. a1Trips and end
            // are not read.
            if (start == DateTime.Today)
            {
                // Ranking, ScoreAvg and Total are 0 when their flag is false.
                return new AveragedDrivingStyle { AccScore = 6.1, DecScore = 4.9, Ranking = includeRanking ? 4 : 0, Score = 5.5, ScoreAvg = includeScoreAverage ? 6 : 0, Total = includeRanking ? 9 : 0 };
            }

            if (start == DateTime.Today.AddDays(-7))
            {
                return new AveragedDrivingStyle { AccScore = 8, DecScore = 7, Ranking = includeRanking ? 3 : 0, Score = 7.5, ScoreAvg = includeScoreAverage ? 5 : 0, Total = includeRanking ? 10 : 0 };
            }

            if (start == DateTime.Today.AddDays(-14))
            {
                return new AveragedDrivingStyle { AccScore = 4, DecScore = 6, Ranking = includeRanking ? 2 : 0, Score = 5, ScoreAvg = includeScoreAverage ? 5 : 0, Total = includeRanking ? 8 : 0 };
            }

            return new AveragedDrivingStyle { AccScore = 9, DecScore = 9, Ranking = includeRanking ? 1 : 0, Score = 9, ScoreAvg = includeScoreAverage ? 8 : 0, Total = includeRanking ? 11 : 0 };
        }

        public int[] GetDrivingStyleDistribution(DateTimeOffset start, bool a1Trips)
        {
            // Eleven counts, with the A1 array being the other one reversed; start is not read.
            if (!a1Trips)
            {
                return new int[] { 0, 2, 3, 4, 6, 9, 17, 10, 8, 6, 5 };
            }
            else
            {
                return new int[] { 5, 6, 8, 10, 17, 9, 6, 4, 3, 2, 0 };
            }
        }

        public List<Trend> GetTrend(DateTimeOffset toDate, bool a1Trips)
        {
            // Fixed list of four DAY entries on consecutive dates going back, then four MONTH
            // entries one month apart; neither argument is read.
            var returnList = new List<Trend>{
                new Trend{ TimeRange = TimeRange.DAY, Date = new DateTime(1066, 10, 14), Distance = 10, Duration = 6.25, DrivingStyleScore = 7.0, FuelConsumption = 14, Speed = 100, Ranking = 4, Total = 10, AccelerationRating = 2, DecelerationRating = 3},
                new Trend{ TimeRange = TimeRange.DAY, Date = new DateTime(1066, 10, 13), Distance = 11, Duration = 7.5,  DrivingStyleScore = 7.1, FuelConsumption = 15, Speed = 101, Ranking = 5, Total = 11, AccelerationRating = 1, DecelerationRating = 3 },
                new Trend{ TimeRange = TimeRange.DAY, Date = new DateTime(1066, 10, 12), Distance = 12, Duration = 8.75, DrivingStyleScore = 7.2, FuelConsumption = 16, Speed = 102, Ranking = 6, Total = 12, AccelerationRating = 2, DecelerationRating = 3 },
                new Trend{ TimeRange = TimeRange.DAY, Date = new DateTime(1066, 10, 11), Distance = 13, Duration = 9.0,  DrivingStyleScore = 7.3, FuelConsumption = 17, Speed = 103, Ranking = 7, Total = 13, AccelerationRating = 1, DecelerationRating = 3 },
                new Trend{ TimeRange = TimeRange.MONTH, Date = new DateTime(1066, 10, 14), Distance = 100, Duration = 20.0, DrivingStyleScore = 8.0, FuelConsumption = 104, Speed = 110, Ranking = 8, Total = 14, AccelerationRating = 2, DecelerationRating = 2 },
                new Trend{ TimeRange = TimeRange.MONTH, Date = new DateTime(1066, 9, 14), Distance = 101, Duration = 21.0, DrivingStyleScore = 8.1, FuelConsumption = 105, Speed = 111, Ranking = 9, Total = 15, AccelerationRating = 1, DecelerationRating = 2 },
                new Trend{ TimeRange = TimeRange.MONTH, Date = new DateTime(1066, 8, 14), Distance = 102, Duration = 22.0, DrivingStyleScore = 8.2, FuelConsumption = 106, Speed = 112, Ranking = 8, Total = 16, AccelerationRating = 2, DecelerationRating = 2 },
                new Trend{ TimeRange = TimeRange.MONTH, Date = new DateTime(1066, 7, 14), Distance = 103, Duration = 23.0, DrivingStyleScore = 8.3, FuelConsumption = 107, Speed = 113, Ranking = 7, Total = 17, AccelerationRating = 1, DecelerationRating = 2 },
            };
            return returnList;
        }

        public void SendTripReport(DateTimeOffset fromDate, DateTimeOffset toDate, SupportedReport reportType, SupportedReportFormat reportFileType)
        {
            
        }

        private IEnumerable<WayPoint> GenerateWaypoints()
        {
            // The generator is not tied to the trip index, so waypoints can differ between runs.
            var rnd = new Random();
            // The start point has latitude in [0, 180) and longitude in [0, 90), six months back.
            // Each later point adds [0, 1) to both coordinates and one minute to the time.
            var previous = new WayPoint
            {
                Coordinate = new Coordinate() { Latitude = (decimal)rnd.NextDouble() * 180, Longitude = (decimal)rnd.NextDouble() * 90 },
				Id = (ulong)rnd.Next(),
                PassedTimestamp = DateTime.Now.AddMonths(-6),
                Sequence = 0
            };
            while (true)
            {
                var point = new WayPoint
                {
                    Coordinate = new Coordinate() { Latitude = previous.Coordinate.Latitude + (decimal)rnd.NextDouble(), Longitude = previous.Coordinate.Longitude + (decimal)rnd.NextDouble() },
                    Id = (ulong)rnd.Next(),
                    PassedTimestamp = previous.PassedTimestamp.AddMinutes(1),
                    Sequence = previous.Sequence + 1
                };
                previous = point;
                yield return point;
            }
        }

        private static string UpdateVersionString(string oldToken)
        {
            var updatedToken = "";
            try 
			{
                // Everything before the first digit is kept, and the rest must parse as an
                // integer. "user+x+demo2" gives "user+x+demo3". With no digit, firstDigitIndex is -1 and
                // Substring throws, so the fallback appends "1".
                var firstDigitIndex = oldToken.IndexOfAny("0123456789".ToCharArray());
                var prefix = oldToken.Substring(0, firstDigitIndex);
                // The remainder must be digits only. For "user1+user1s password+demo" it is
                // "1+user1s password+demo", which fails to parse and takes the fallback.
                var versionNumber = Int32.Parse(oldToken.Substring(firstDigitIndex));

                updatedToken = prefix + (versionNumber + 1);
            }
            catch (Exception e) 
			{
                // oldToken + 1 is string concatenation, so "ab1c" becomes "ab1c1". The exception
                // is logged and not rethrown.
                updatedToken = oldToken + 1;
                CommonLogger.Log(e);
            }

            return updatedToken;
        }
    }
}
