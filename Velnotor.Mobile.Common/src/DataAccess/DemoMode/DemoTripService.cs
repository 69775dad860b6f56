/*
 * Serves made-up trips, summaries, driving-style scores and trends through ITripService so the app
 * can run without a server. Each public data method first blocks for a fixed delay, then rebuilds
 * its trips from scratch by calling one of the two GenerateOneYearTrips methods. Those walk
 * backwards in time from an anchor, in steps of fifteen days, using five route builders that place
 * each trip a given number of minutes before the anchor. The summary, average and trend methods
 * then filter these lists by date and fold them into totals or mean scores. No trip data is kept
 * between calls; the only instance state is the vehicle that every trip points at.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.DataAccess.DemoMode
{
    /// <summary>
    /// Operations that the demo does not support throw NotImplementedException rather than
    /// returning empty data. Because the data methods sleep on the calling thread, they should not
    /// be called from a UI thread that must stay responsive.
    /// </summary>
    public class DemoTripService : ITripService
    {
        /// <summary>
        /// Assigned to the Vehicle of every trip built below, so every demo trip carries the plate
        /// set in the constructor.
        /// </summary>
        Vehicle vehicle = new Vehicle();

        public DemoTripService()
        {
            vehicle.LicensePlate = "01-DE-MO";
        }

        /// <summary>
        /// Returns one page of generated trips. The paging comes from GenerateOneYearTrips(before,
        /// limit), which stops once it holds enough trips for the page asked for. The before
        /// argument must have a value, because both the generator and the after filter read
        /// before.Value. The session, descending and retry arguments are not read.
        /// </summary>
        public List<Trip> GetTrips(DateTimeOffset? before, DateTimeOffset? after, int limit, Session session, bool descending = false, bool retry = true)
        {
            SimulateNetworkDelay();

            // before is both the anchor for generated trips and, through limit, the page size.
            // Trips are regenerated on every call, so nothing is cached between pages; each trip's
            // id is its start time, so that pages from different anchors do not share ids.
            var trips = GenerateOneYearTrips(before, limit);
            // This overwrites the counter values 1, 2, 3 and so on that the generator assigns.
            trips.ForEach(t => t.Id = (ulong)t.StartTimestamp.ToUnixTimeSeconds());
            // With after set, the page keeps only trips that start strictly between after and
            // before. Both ends are excluded, so a trip that starts exactly at either bound is
            // dropped.
            if (after != null)
                trips = trips.FindAll((Trip t) => { return t.StartTimestamp > after.Value && t.StartTimestamp < before.Value; });

            return trips;
        }

        /// <summary>
        /// Builds the full year of trips anchored at the current time. It has no page limit, and
        /// the summary code uses it.
        /// </summary>
        List<Trip> GetTrips()
        {
            return GenerateOneYearTrips();
        }

        /// <summary>
        /// Builds the summary list from a full year of trips, anchored at today's date at midnight.
        /// With noPwz it returns four entries: year, month, last seven days and an empty All.
        /// Otherwise it returns each of the three ranges split by trip types 1, 2 and 3, nine
        /// entries, followed by the empty All. In both cases the list then passes through
        /// RangesFor.
        /// </summary>
        public List<Summary> GetSummary(Session session, bool noPwz = false, int dateMethod = 0, bool retry = true)
        {
            SimulateNetworkDelay();

            var currentDate = DateTime.Today;
            var trips = GetTrips();
            // Totals here do not look at trip type. GetSummary also fills in Duration and
            // AverageFuelConsumption for these entries.
            if (noPwz)
            {
                var list = new List<Summary>();
                list.Add(GetCurrentYearSummary(trips, currentDate));
                list.Add(GetMonthlySummary(trips, currentDate));
                list.Add(GetLastSevenDaysSummary(trips, currentDate));
                list.Add(new Summary { TimeRange = Velnotor.API.ServiceModel.TimeRange.All });
                return RangesFor(dateMethod, list);
            }
            else
            {
                // Entries are ordered by range first and then by trip type. The per-type summaries
                // leave Duration and AverageFuelConsumption unset.
                var list = new List<Summary>();
                list.Add(GetCurrentYearSummaryGroupByTripTypeId(trips, currentDate, 1));
                list.Add(GetCurrentYearSummaryGroupByTripTypeId(trips, currentDate, 2));
                list.Add(GetCurrentYearSummaryGroupByTripTypeId(trips, currentDate, 3));

                list.Add(GetMonthlySummaryGroupByTripTypeId(trips, currentDate, 1));
                list.Add(GetMonthlySummaryGroupByTripTypeId(trips, currentDate, 2));
                list.Add(GetMonthlySummaryGroupByTripTypeId(trips, currentDate, 3));

                list.Add(GetLastSevenDaysSummaryGroupByTripTypeId(trips, currentDate, 1));
                list.Add(GetLastSevenDaysSummaryGroupByTripTypeId(trips, currentDate, 2));
                list.Add(GetLastSevenDaysSummaryGroupByTripTypeId(trips, currentDate, 3));
                // The All entry carries only its TimeRange, with no totals.
                list.Add(new Summary { TimeRange = Velnotor.API.ServiceModel.TimeRange.All });
                return RangesFor(dateMethod, list);
            }
        }

        /// <summary>
        /// dateMethod 1 asks for the ranges counted back from today that the trip list's chart
        /// reads: the demo answers Week, Month and Year with its last seven days, this month and
        /// this year.
        /// </summary>
        private static List<Summary> RangesFor(int dateMethod, List<Summary> list)
        {
            // For example, with dateMethod 1 a CurrentYear entry becomes Year. The All entry
            // matches none of the three tests and stays All. Any other dateMethod returns the list
            // unchanged.
            if (dateMethod == 1)
                list.ForEach(s => s.TimeRange = s.TimeRange == TimeRange.LastSevenDays ? TimeRange.Week
                    : s.TimeRange == TimeRange.CurrentMonth ? TimeRange.Month : s.TimeRange == TimeRange.CurrentYear ? TimeRange.Year : s.TimeRange);
            return list;
        }

        /// <summary>
        /// Chooses one of three date windows from start alone and averages the generated trips
        /// inside that window. The ratings, ranking and max fields are fixed numbers for each
        /// window. Score is the averaged Total times ten, so when no trip falls inside the window
        /// Score becomes -10. The flags, end, session and retry are not read.
        /// </summary>
        public AveragedDrivingStyle GetAveragedDrivingStyle(DateTimeOffset start, bool includeRanking, bool includeScoreAverage, bool a1Trips, Session session, DateTimeOffset? end = null, bool retry = true)
        {
            SimulateNetworkDelay();

            DateTime currentDate = DateTime.Today;
            var trips = GenerateOneYearTrips();
            OptiDriveScore optiDriveScore = new OptiDriveScore();
            // A start on today's date picks today's trips. A start exactly seven days before today
            // picks the week branch. For example, with today on the 10th, a start on the 3rd gives
            // 3 + 7 = 10 and takes the second branch. Every other start falls through to the
            // calendar-year branch.
            if (start.Date == currentDate.Date)
            {
                optiDriveScore = GetTripsOptiDriveAvg(trips.FindAll((Trip t) => { return t.StartTimestamp.Date == currentDate.Date; }));

                return new AveragedDrivingStyle
                {
                    AccScore = 8.6,
                    DecScore = 8.2,
                    AccelerationRating = 4,
                    DecelerationRating = 3,
                    Ranking = 4,
                    Score = optiDriveScore.Total * 10,
                    ScoreAvg = 7.5,
                    ScoreMax = 9.7,
                    Total = 9,
                    OptiDriveScore = optiDriveScore
                };
            }
            else if (start.AddDays(7).Date == currentDate.Date)
            {
                // The strict greater-than keeps today and the six days before it. With today on
                // the 10th, that is trips from the 4th through the 10th.
                var weekTrips = trips.FindAll((Trip t) => { return t.StartTimestamp.Date > currentDate.AddDays(-7); });
                optiDriveScore = GetTripsOptiDriveAvg(weekTrips);

                return new AveragedDrivingStyle
                {
                    AccScore = 7.5,
                    DecScore = 7.3,
                    AccelerationRating = 4,
                    DecelerationRating = 3,
                    Ranking = 6,
                    Score = optiDriveScore.Total * 10,
                    ScoreAvg = 7.5,
                    ScoreMax = 9.7,
                    Total = 9,
                    OptiDriveScore = optiDriveScore
                };
            }
            else
            {
                // Matches on the calendar year only, so in early January this holds only the few
                // trips from the new year.
                var yearTrips = trips.FindAll((Trip t) => { return t.StartTimestamp.Year == currentDate.Year; });
                optiDriveScore = GetTripsOptiDriveAvg(yearTrips);

                return new AveragedDrivingStyle
                {
                    AccScore = 7.5,
                    DecScore = 7.3,
                    AccelerationRating = 4,
                    DecelerationRating = 3,
                    Ranking = 6,
                    Score = optiDriveScore.Total * 10,
                    ScoreAvg = 7.5,
                    ScoreMax = 9.7,
                    Total = 9,
                    OptiDriveScore = optiDriveScore
                };
            }
        }

        /// <summary>
        /// Builds three runs of trend points, each with an averaged score per day or per month, and
        /// then fills the other figures with random numbers. The a1Trips, session and retry
        /// arguments are not read. For a toDate of 14 March the list holds 7 + 14 + 3 = 24 entries.
        /// </summary>
        public List<Trend> GetTrend(DateTimeOffset toDate, bool a1Trips, Session session, bool retry = true)
        {
            SimulateNetworkDelay();

            // Anchored at today, so the page limit is simply 1000. The generator adds two or three
            // trips per fifteen-day step across about 24 steps in a year, so the one-year bound
            // ends the loop long before 1000 trips.
            var trips = GenerateOneYearTrips(DateTimeOffset.Now, 1000);
            var trendList = new List<Trend>();
            // Seven daily points for today and the six days before it. A day with no trips gets
            // the -1 scores from GetTripsOptiDriveAvg.
            for (var i = 0; i < 7; i++)
            {
                var date = DateTime.Today.AddDays(-i);
                trendList.Add(new Trend()
                {
                    Date = date,
                    OptiDriveScore = GetTripsOptiDriveAvg(trips.FindAll((Trip t) => { return t.StartTimestamp.Date == date; })),
                    TimeRange = Velnotor.API.ServiceModel.TimeRange.LastSevenDays
                });
            }

            // The number of points is toDate's day of the month, but the dates count back from
            // today, not from toDate.
            for (var i = 0; i < toDate.Day; i++)
            {
                var date = DateTime.Today.AddDays(-i);

                trendList.Add(new Trend()
                {
                    Date = date,
                    OptiDriveScore = GetTripsOptiDriveAvg(trips.FindAll((Trip t) => { return t.StartTimestamp.Date == date; })),
                    TimeRange = Velnotor.API.ServiceModel.TimeRange.CurrentMonth
                });

            }

            // One point per month, toDate.Month of them, counting back from today. Each point
            // collects trips by month number only, with no check on the year.
            for (var i = 0; i < toDate.Month; i++)
            {
                var date = DateTime.Today.AddMonths(-i);

                trendList.Add(new Trend()
                {
                    Date = date,
                    OptiDriveScore = GetTripsOptiDriveAvg(trips.FindAll((Trip t) => { return t.StartTimestamp.Date.Month == date.Month; })),
                    TimeRange = Velnotor.API.ServiceModel.TimeRange.CurrentYear
                });
            }

            // A fresh Random is created on every call, so repeated calls give different figures.
            // Random.Next excludes its upper bound, so Ranking falls in 1 to 29 and
            // FuelConsumption in 12 to 23.
            var random = new Random();
            foreach (var s in trendList)
            {
                s.Co2 = random.Next(150, 1000);
                s.FuelConsumption = random.Next(12, 24);
                s.Ranking = random.Next(1, 30);
                s.Total = 30;
                s.Co2 = random.Next(400, 10000);
            }
            return trendList;
        }
        
        /// <summary>
        /// This method and the three that follow throw on every call, so demo-mode callers must
        /// never reach them.
        /// </summary>
        public int[] GetDrivingStyleDistribution(DateTimeOffset start, bool a1Trips, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public Trip GetTrip(ulong id, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public virtual Trip UpdateTrip(TripUpdateRequest update, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public void SendTripReport(DateTimeOffset fromDate, DateTimeOffset toDate, SupportedReport reportType, SupportedReportFormat reportFileType, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        /// <summary>
        /// An expression-bodied property, so every read builds a new Trip with times taken from
        /// DateTimeOffset.Now at that moment. For example, this trip starts 104 minutes ago and
        /// ends 60 minutes ago. Its OptiDriveScore leaves Coasting, ConstantSpeed, DrivingEvents
        /// and GearShifting unset, so GetTripsOptiDriveAvg cannot average it.
        /// </summary>
        private Trip TripFromUtrechtToAmsterdam => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Amsterdam",
                Country = "NL",
                Street = "Voorbeeldkade 1"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 60M,
                MaxSpeed = 120M,
                Score = .87M,
            },
            EndTimestamp = DateTimeOffset.Now.AddMinutes(-60),
            FuelConsumption = 18,
            Id = 1,
            Length = 44.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 1,
                GreenSpeed = 0.75,
                Idling = 0.8,
                Speeding = 0.96,
                Total = 0.87,
            },
            Origin = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            StartTimestamp = DateTimeOffset.Now.AddMinutes(-104),
            TripTypeId = 2,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(1),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 144,
        };

        private Trip TripFromDenBoschToUtrecht => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 83,
                MaxSpeed = 122,
                Score = .63M,
            },
            EndTimestamp = DateTimeOffset.Now.AddMinutes(-180),
            FuelConsumption = 15,
            Id = 2,
            Length = 60.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.67,
                GreenSpeed = 0.56,
                Idling = 0.6,
                Speeding = 0.67,
                Total = 0.63,
            },
            Origin = new Address
            {
                City = "'s-Hertogenbosch",
                Country = "NL",
                Street = "Proeflaan 3"
            },
            StartTimestamp = DateTimeOffset.Now.AddMinutes(-223),
            TripTypeId = 3,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(2),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 160,
        };

        private Trip TripFromNijmegenToDenBosch => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "'s-Hertogenbosch",
                Country = "NL",
                Street = "Proeflaan 3"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 74,
                MaxSpeed = 123,
                Score = 7,
            },
            EndTimestamp = DateTimeOffset.Now.AddMinutes(-900),
            FuelConsumption = 27,
            Id = 3,
            Length = 53.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.7,
                GreenSpeed = 0.67,
                Idling = 0.69,
                Speeding = 0.73,
                Total = 0.70,
            },
            Origin = new Address
            {
                City = "Nijmegen",
                Country = "NL",
                Street = "Testsingel 4"
            },
            StartTimestamp = DateTimeOffset.Now.AddMinutes(-943),
            TripTypeId = 1,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(3),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 153,
        };

        private Trip TripFromUtrechtToNijmegen => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Nijmegen",
                Country = "NL",
                Street = "Testsingel 4"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 91,
                MaxSpeed = 121,
                Score = .48M,
            },
            EndTimestamp = DateTimeOffset.Now.AddMinutes(-1400),
            FuelConsumption = 17,
            Id = 4,
            Length = 86.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.4,
                GreenSpeed = 0.41,
                Idling = 0.38,
                Speeding = 0.73,
                Total = 0.48,
            },
            Origin = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            StartTimestamp = DateTimeOffset.Now.AddMinutes(-1457),
            TripTypeId = 3,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(4),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 186,
        };

        private Trip TripFromAmsterdamToUtrecht => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 50,
                MaxSpeed = 124,
                Score = .81M,
            },
            EndTimestamp = DateTimeOffset.Now.AddMinutes(-1850),
            FuelConsumption = 19,
            Id = 5,
            Length = 48M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.9,
                GreenSpeed = 0.7,
                Idling = 0.82,
                Speeding = 0.8,
                Total = 0.81,
            },
            Origin = new Address
            {
                City = "Amsterdam",
                Country = "NL",
                Street = "Voorbeeldkade 1"
            },
            StartTimestamp = DateTimeOffset.Now.AddMinutes(-1890),
            TripTypeId = 2,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(5),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 148,
        };

        /// <summary>
        /// Route builder used by both generators. The trip ends end minutes before startDate and
        /// lasts 44 minutes. For example, with end 104 it ends 104 minutes and starts 148 minutes
        /// before the anchor. startDate must have a value, since .Value throws on null. All eight
        /// score parts are set, which GetTripsOptiDriveAvg requires. The mileage at the end is 100
        /// plus the 44 length.
        /// </summary>
        private Trip GetTripFromUtrechtToAmsterdam(DateTimeOffset? startDate, int end, ulong id) => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Amsterdam",
                Country = "NL",
                Street = "Voorbeeldkade 1"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 60,
                MaxSpeed = 120,
                Score = .87M,
            },
            EndTimestamp = startDate.Value.AddMinutes(-end),
            FuelConsumption = 18,
            Id = id,
            Length = 44.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 1,
                GreenSpeed = 0.75,
                Idling = 0.8,
                Speeding = 0.96,
                Coasting = 0.55,
                ConstantSpeed = 0.51,
                DrivingEvents = 0.88,
                GearShifting = 0.69,
                Total = 0.77,
            },
            Origin = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            StartTimestamp = startDate.Value.AddMinutes(-(end + 44)),
            TripTypeId = 2,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(1),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 144,
        };

        /// <summary>
        /// Same pattern as the builder above, with a trip that lasts 43 minutes and has trip type
        /// 3. The mileage at the end is 100 plus the 60 length.
        /// </summary>
        private Trip GetTripFromDenBoschToUtrecht(DateTimeOffset? startDate, int end, ulong id) => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 83,
                MaxSpeed = 122,
                Score = .63M,
            },
            EndTimestamp = startDate.Value.AddMinutes(-end),
            FuelConsumption = 15,
            Id = id,
            Length = 60.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.67,
                GreenSpeed = 0.56,
                Idling = 0.6,
                Speeding = 0.67,
                Coasting = 0.83,
                ConstantSpeed = 0.48,
                DrivingEvents = 0.57,
                GearShifting = 0.77,
                Total = 0.64,
            },
            Origin = new Address
            {
                City = "'s-Hertogenbosch",
                Country = "NL",
                Street = "Proeflaan 3"
            },
            StartTimestamp = startDate.Value.AddMinutes(-(end + 43)),
            TripTypeId = 3,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(2),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 160,
        };

        /// <summary>
        /// This trip lasts 43 minutes, has trip type 1, and is the only one of the five builders
        /// that uses type 1. The mileage at the end is 100 plus the 53 length.
        /// </summary>
        private Trip GetTripFromNijmegenToDenBosch(DateTimeOffset? startDate, int end, ulong id) => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "'s-Hertogenbosch",
                Country = "NL",
                Street = "Proeflaan 3"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 74,
                MaxSpeed = 123,
                Score = 7,
            },
            EndTimestamp = startDate.Value.AddMinutes(-end),
            FuelConsumption = 27,
            Id = id,
            Length = 53.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.7,
                GreenSpeed = 0.67,
                Idling = 0.69,
                Speeding = 0.73,
                Coasting = 0.88,
                ConstantSpeed = 0.99,
                DrivingEvents = 0.52,
                GearShifting = 0.44,
                Total = 0.7,
            },
            Origin = new Address
            {
                City = "Nijmegen",
                Country = "NL",
                Street = "Testsingel 4"
            },
            StartTimestamp = startDate.Value.AddMinutes(-(end + 43)),
            TripTypeId = 1,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(3),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 153,
        };

        /// <summary>
        /// This trip lasts 57 minutes and has trip type 3. The mileage at the end is 100 plus the
        /// 86 length.
        /// </summary>
        private Trip GetTripFromUtrechtToNijmegen(DateTimeOffset? startDate, int end, ulong id) => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Nijmegen",
                Country = "NL",
                Street = "Testsingel 4"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 91,
                MaxSpeed = 121,
                Score = .48M,
            },
            EndTimestamp = startDate.Value.AddMinutes(-end),
            FuelConsumption = 17,
            Id = id,
            Length = 86.0M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.4,
                GreenSpeed = 0.41,
                Idling = 0.38,
                Speeding = 0.73,
                Coasting = 0.42,
                ConstantSpeed = 0.88,
                DrivingEvents = 0.55,
                GearShifting = 0.92,
                Total = 0.59,
            },
            Origin = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            StartTimestamp = startDate.Value.AddMinutes(-(end + 57)),
            TripTypeId = 3,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(4),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 186,
        };

        /// <summary>
        /// This trip lasts 40 minutes and has trip type 2. The mileage at the end is 100 plus the
        /// 48 length.
        /// </summary>
        private Trip GetTripFromAmsterdamToUtrecht(DateTimeOffset? startDate, int end, ulong id) => new Trip
        {
            ApprovalState = new ApprovalState()
            {
                ApprovalLevel = new ApprovalLevel()
            },
            Destination = new Address
            {
                City = "Utrecht",
                Country = "NL",
                Street = "Demostraat 2"
            },
            DrivingStyle = new DrivingStyle
            {
                AvgSpeed = 50,
                MaxSpeed = 124,
                Score = .81M,
            },
            EndTimestamp = startDate.Value.AddMinutes(-end),
            FuelConsumption = 19,
            Id = id,
            Length = 48M,
            OptiDriveScore = new OptiDriveScore
            {
                FuelConsumption = 0.9,
                GreenSpeed = 0.7,
                Idling = 0.82,
                Speeding = 0.8,
                Coasting = 0.47,
                ConstantSpeed = 0.38,
                DrivingEvents = 0.66,
                GearShifting = 0.96,
                Total = 0.71
            },
            Origin = new Address
            {
                City = "Amsterdam",
                Country = "NL",
                Street = "Voorbeeldkade 1"
            },
            StartTimestamp = startDate.Value.AddMinutes(-(end + 40)),
            TripTypeId = 2,
            Vehicle = vehicle,
            WayPoints = GetWayPointsForTrip(5),
            DrivenMileageAtStart = 100,
            DrivenMileageAtEnd = 148,
        };

        /// <summary>
        /// Generates trips for the year before now. Ids run from 1 upward in the order trips are
        /// added. After every ten trips the anchor date itself jumps back by more than a day, so
        /// the list thins out the further back it reaches.
        /// </summary>
        private List<Trip> GenerateOneYearTrips()
        {
            var list = new List<Trip>();
            var date = DateTime.Now;

            var interval = 104;
            ulong id = 1;
            var index = 10;
            // Keeps looping while the next batch's base time, anchor minus interval, is still
            // later than one year before now. interval is counted in minutes.
            while (DateTimeOffset.Now.AddYears(-1) < (DateTimeOffset)date.AddMinutes(-interval))
            {
                // The month of the batch's base time picks the pattern. An even month adds three
                // trips, ending interval, interval+119 and interval+720 minutes before the anchor.
                // An odd month adds two trips, ending interval+514 and interval+433 minutes before
                // it. For example, on the first pass, with interval 104, the trips end 104, 223
                // and 824 minutes ago in an even month.
                if (date.AddMinutes(-interval).Month % 2 == 0)
                {
                    list.Add(GetTripFromUtrechtToAmsterdam(date, interval, id));
                    id += 1;
                    list.Add(GetTripFromDenBoschToUtrecht(date, interval + 119, id));
                    id += 1;
                    list.Add(GetTripFromNijmegenToDenBosch(date, interval + 720, id));
                    id += 1;
                }
                else
                {
                    list.Add(GetTripFromUtrechtToNijmegen(date, interval + 514, id));
                    id += 1;
                    list.Add(GetTripFromAmsterdamToUtrecht(date, interval + 433, id));
                    id += 1;
                }

                // The threshold starts at 10 and rises by 10 each time it is crossed. This test
                // reads the month of the current time minus interval, not the month of the anchor.
                // The anchor then moves back a further day.
                if (list.Count >= index)
                {
                    if (DateTimeOffset.Now.AddMinutes(-interval).Month % 2 == 0)
                    {
                        date = date.AddMinutes(-interval - 720);
                    }
                    else
                    {
                        date = date.AddMinutes(-interval - 514);
                    }
                    date = date.AddDays(-1);
                    index += 10;
                }
                // 15 * 24 * 60 = 21600 minutes, so each batch sits fifteen days further back than
                // the one before.
                interval = interval + (15 * 24 * 60);
            }
            return list;
        }

        /// <summary>
        /// Paged generator anchored at startDate, which must have a value. It returns as soon as
        /// the list reaches index trips. Because that check runs only after a whole batch of two or
        /// three trips, the list can overshoot the target. With limit 10 and an anchor of today,
        /// batches of 3, 3, 3 and 3 return 12 trips.
        /// </summary>
        private List<Trip> GenerateOneYearTrips(DateTimeOffset? startDate, int limit)
        {
            var list = new List<Trip>();

            var interval = 104;
            ulong id = 1;
            var index = limit;
            // For an anchor that is not today, the target grows with how far back the anchor lies.
            // Integer division makes it roughly (floor(months / 3) + 1) times limit. For example,
            // 45 days back gives Ceiling(1.5) + 1 = 3, then 3 * 10 / 3 / 10 * 10 + 10 = 20. limit
            // is a divisor here, so it must not be zero on this path.
            if (startDate.Value.Date != DateTime.Now.Date)
            {
                index = (int)Math.Ceiling((DateTime.Now.Date - startDate.Value).TotalDays / 30) + 1;
                // For loading lazy data use page limit to determine what is the number of elements
                index = index * limit / 3 / limit * limit + limit;
            }

            // Unlike the parameterless generator, the anchor stays fixed here and only interval
            // grows. That keeps the trips at the same offsets from startDate on every call.
            while (DateTimeOffset.Now.AddYears(-1) < startDate.Value.AddMinutes(-interval))
            {
                if (startDate.Value.AddMinutes(-interval).Month % 2 == 0)
                {
                    list.Add(GetTripFromUtrechtToAmsterdam(startDate.Value, interval, id));
                    id += 1;
                    list.Add(GetTripFromDenBoschToUtrecht(startDate.Value, interval + 119, id));
                    id += 1;
                    list.Add(GetTripFromNijmegenToDenBosch(startDate.Value, interval + 720, id));
                    id += 1;
                }
                else
                {
                    list.Add(GetTripFromUtrechtToNijmegen(startDate.Value, interval + 514, id));
                    id += 1;
                    list.Add(GetTripFromAmsterdamToUtrecht(startDate.Value, interval + 433, id));
                    id += 1;
                }
                // With an anchor of today, index equals limit. A limit of zero or less therefore
                // returns after the first batch.
                if (list.Count >= index)
                {
                    return list;
                }
                interval = interval + (15 * 24 * 60);
            }
            return list;
        }

        /// <summary>
        /// Pairs the two lists by index, so longitudes must hold at least as many entries as
        /// latitudes. Sequence is the zero-based index of the point. Every point gets the same
        /// PassedTimestamp, taken from the current time inside the loop.
        /// </summary>
        private List<WayPoint> WayPointsFromLatLon(List<double> latitudes, List<double> longitudes)
        {
            var list = new List<WayPoint>();
            for (var i = 0; i < latitudes.Count; i++)
            {
                list.Add(new WayPoint
                {
                    Coordinate = new Coordinate
                    {
                        Latitude = (decimal)latitudes[i],
                        Longitude = (decimal)longitudes[i]
                    },
                    PassedTimestamp = DateTime.Now,
                    Sequence = (uint)i
                });
            }
            return list;
        }

        /// <summary>
        /// Blocks the calling thread for 200 ms, and every public data method calls it before doing
        /// any work.
        /// </summary>
        private void SimulateNetworkDelay()
        {
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Demo mode has no private mileage figure, so callers get null and must handle it.
        /// </summary>
        public decimal? GetPrivateMileageForCurrentYear(Session session, bool retry = true)
        {
            return null;
        }

        /// <summary>
        /// Adds up distance, fuel and duration for the given trips. Each trip must have a
        /// FuelConsumption value, because .Value is read.
        /// </summary>
        private Summary GetSummary(List<Trip> trips, TimeRange timeRange)
        {
            decimal distance, fuelConsumption;
            distance = 0;
            fuelConsumption = 0;
            double durationInSeconds = 0;
            foreach (var trip in trips)
            {
                distance += trip.Length;
                // FuelConsumption is used as distance per unit of fuel, so length divided by it
                // gives the fuel used. For example, 44 at 18 plus 60 at 15 gives 2.444 + 4 =
                // 6.444, and the average below is then 104 / 6.444 ≈ 16.14.
                fuelConsumption += trip.Length / trip.FuelConsumption.Value;
                durationInSeconds += (trip.EndTimestamp - trip.StartTimestamp).TotalSeconds;
            }

            // Duration is the summed trip time in whole seconds, so one 44-minute trip gives 2640.
            // The count test keeps an empty list from dividing by zero; an empty list yields 0 for
            // every figure.
            return new Summary
            {
                TimeRange = timeRange,
                Distance = distance,
                NumberOfTrips = (uint)trips.Count,
                TotalFuelConsumption = fuelConsumption,
                Duration = (uint)(TimeSpan.FromSeconds(durationInSeconds).TotalSeconds),
                AverageFuelConsumption = trips.Count == 0 ? 0 : distance / fuelConsumption
            };
        }

        /// <summary>
        /// Unlike GetSummary, this reports only distance, count and fuel for the trips of one type.
        /// A type with no trips in the range gives a summary of zeros.
        /// </summary>
        private Summary GetSummaryGroupByTripTypeId(List<Trip> trips, ulong tripTypeId, TimeRange timeRange)
        {
            var tripTypeTrips = trips.FindAll(t => t.TripTypeId == tripTypeId);

            decimal distance, fuelConsumption;
            distance = 0;
            fuelConsumption = 0;
            foreach (var trip in tripTypeTrips)
            {
                distance += trip.Length;
                fuelConsumption += trip.Length / trip.FuelConsumption.Value;
            }

            return new Summary
            {
                TimeRange = timeRange,
                Distance = distance,
                NumberOfTrips = (uint)tripTypeTrips.Count,
                TotalFuelConsumption = fuelConsumption,
                TripTypeId = tripTypeId
            };
        }

        /// <summary>
        /// Matches year and month together, so only trips from this calendar month count.
        /// </summary>
        private Summary GetMonthlySummary(List<Trip> trips, DateTime date)
        {
            var monthlyTrips = trips.FindAll(t => t.StartTimestamp.Year == date.Year && t.StartTimestamp.Month == date.Month);
            return GetSummary(monthlyTrips, TimeRange.CurrentMonth);
        }

        private Summary GetMonthlySummaryGroupByTripTypeId(List<Trip> trips, DateTime date, ulong tripTypeId)
        {
            var monthlyTrips = trips.FindAll(t => t.StartTimestamp.Year == date.Year && t.StartTimestamp.Month == date.Month);
            return GetSummaryGroupByTripTypeId(monthlyTrips, tripTypeId, TimeRange.CurrentMonth);
        }

        /// <summary>
        /// Same strict seven-day window as the week branch of GetAveragedDrivingStyle: today plus
        /// the six days before it.
        /// </summary>
        private Summary GetLastSevenDaysSummary(List<Trip> trips, DateTime date)
        {
            var lastSevenDaysTrips = trips.FindAll(t => t.StartTimestamp.Date > date.AddDays(-7));
            return GetSummary(lastSevenDaysTrips, TimeRange.LastSevenDays);
        }

        private Summary GetLastSevenDaysSummaryGroupByTripTypeId(List<Trip> trips, DateTime date, ulong tripTypeId)
        {
            var lastSevenDaysTrips = trips.FindAll(t => t.StartTimestamp.Date > date.AddDays(-7));
            return GetSummaryGroupByTripTypeId(lastSevenDaysTrips, tripTypeId, TimeRange.LastSevenDays);
        }

        /// <summary>
        /// Calendar-year window, so trips from the previous year that the generator produced are
        /// left out.
        /// </summary>
        private Summary GetCurrentYearSummary(List<Trip> trips, DateTime date)
        {
            var currentYearTrips = trips.FindAll(t => t.StartTimestamp.Year == date.Year);
            return GetSummary(currentYearTrips, TimeRange.CurrentYear);
        }

        private Summary GetCurrentYearSummaryGroupByTripTypeId(List<Trip> trips, DateTime date, ulong tripTypeId)
        {
            var currentYearTrips = trips.FindAll(t => t.StartTimestamp.Year == date.Year);
            return GetSummaryGroupByTripTypeId(currentYearTrips, tripTypeId, TimeRange.CurrentYear);
        }

        /// <summary>
        /// Returns the fixed route for a builder. The builders pass 1 to 5, and subtracting one
        /// maps them onto the cases 0 to 4.
        /// </summary>
        private List<WayPoint> GetWayPointsForTrip(long tripId)
        {
            // Each case fills parallel latitude and longitude lists of equal length and converts
            // them into way points.
            switch (tripId - 1)
            {
                case 0:
                    var latitudes = new List<double> {52.08376,52.08102,52.07988,52.08072,52.08338,52.08377,52.08157,52.08091,52.08049,52.07916,52.07867,52.07928,52.08158,52.09515,52.10584,52.11023,52.11823,52.1218,52.12425,52.12757,52.13241,52.15049,52.16184,52.16525,52.16949,52.1719,52.18208,52.19043,52.19433,52.19822,52.2011,52.20428,52.20765,52.21379,52.21658,52.21919,52.22175,52.22496,52.22717,52.22867,52.23275,52.23847,52.24286,52.24738,52.25284,52.25702,52.26291,52.26667,52.27297,52.27649,52.27859,52.2841,52.28592,52.29212,52.29498,52.29979,52.30389,52.30892,52.31561,52.31949,52.3206,52.32225,52.3252,52.33341,52.33667,52.33828,52.33935,52.34025,52.34073,52.3419,52.34311,52.34471,52.34721,52.34759,52.34788,52.3479,52.34783,52.34773,52.34781,52.34804,52.34835,52.34844,52.34859,52.34993,52.35121,52.35346,52.35642,52.3581,52.36027,52.36154,52.36366,52.36629,52.36753,52.36803,52.36844,52.36966,52.37005,52.37207,52.37292,52.37394,52.3759,52.37629,52.37698,52.37691,52.37677,52.377,52.3775,52.37773};
                    var longitudes = new List<double> {5.10196,5.10418,5.10262,5.10153,5.09877,5.0961,5.09208,5.09021,5.08829,5.08217,5.0795,5.07659,5.0763,5.07069,5.0602,5.05279,5.03312,5.02623,5.02219,5.01651,5.01091,4.99837,4.99045,4.98842,4.98764,4.98746,4.98665,4.98692,4.98706,4.98704,4.98698,4.98692,4.98694,4.98701,4.98713,4.9872,4.98675,4.98531,4.98368,4.98227,4.97881,4.97539,4.97297,4.97054,4.96834,4.96674,4.96403,4.96166,4.95846,4.956,4.95435,4.95,4.94846,4.94314,4.94065,4.93649,4.93252,4.92729,4.92015,4.91633,4.91551,4.91465,4.91386,4.91258,4.91163,4.91006,4.90884,4.90797,4.90978,4.9122,4.91316,4.91266,4.91197,4.91494,4.91705,4.91779,4.91798,4.91844,4.91889,4.91924,4.9193,4.91915,4.91867,4.91679,4.91459,4.91276,4.91098,4.90997,4.90864,4.90789,4.90662,4.905,4.9043,4.90371,4.90398,4.90096,4.90069,4.90044,4.901,4.9015,4.9025,4.90295,4.90193,4.90095,4.89911,4.89856,4.89852,4.8984};
                    return WayPointsFromLatLon(latitudes, longitudes);
                case 1:
                    latitudes = new List<double> { 51.68942, 51.68973, 51.68867, 51.68680, 51.68606, 51.68838, 51.68866, 51.69141, 51.69333, 51.69453, 51.69623, 51.69775, 51.69942, 51.70157, 51.70331, 51.70392, 51.70639, 51.70911, 51.71129, 51.71608, 51.71713, 51.71781, 51.71856, 51.72045, 51.72125, 51.72202, 51.72200, 51.72255, 51.72361, 51.72472, 51.72522, 51.72583, 51.73038, 51.73301, 51.73808, 51.74392, 51.75042, 51.75654, 51.76185, 51.76650, 51.76926, 51.77215, 51.78058, 51.78878, 51.79438, 51.80456, 51.81214, 51.81615, 51.82203, 51.82522, 51.82909, 51.83778, 51.84822, 51.85324, 51.85679, 51.85742, 51.86218, 51.87091, 51.87836, 51.88762, 51.89173, 51.90010, 51.90733, 51.91580, 51.91983, 51.92433, 51.92899, 51.93599, 51.93819, 51.94294, 51.94769, 51.94951, 51.95509, 51.95781, 51.96305, 51.96653, 51.97228, 51.97638, 51.97993, 51.98222, 51.98638, 51.98886, 51.99356, 51.99702, 52.00092, 52.00472, 52.00803, 52.01714, 52.02132, 52.02362, 52.02580, 52.02903, 52.03413, 52.03827, 52.05040, 52.05429, 52.06078, 52.06290, 52.06657, 52.06768, 52.06923, 52.07025, 52.07143, 52.07617, 52.07748, 52.07871, 52.07867, 52.07909, 52.08051, 52.08111, 52.08184, 52.08480, 52.08505 };
                    longitudes = new List<double> { 5.29473, 5.29506, 5.29511, 5.29403, 5.29368, 5.29559, 5.29557, 5.29639, 5.29728, 5.29930, 5.30197, 5.30348, 5.30451, 5.30434, 5.30344, 5.30334, 5.30231, 5.30073, 5.29854, 5.29684, 5.29748, 5.29945, 5.30225, 5.31430, 5.31854, 5.32248, 5.32542, 5.32675, 5.32729, 5.32647, 5.32424, 5.32209, 5.31486, 5.31108, 5.30519, 5.29887, 5.29181, 5.28490, 5.27862, 5.27093, 5.26502, 5.26151, 5.25847, 5.25799, 5.25834, 5.25894, 5.26046, 5.26059, 5.25952, 5.25833, 5.25524, 5.24738, 5.23678, 5.23179, 5.22875, 5.22822, 5.22413, 5.21674, 5.20904, 5.20131, 5.19774, 5.18952, 5.18349, 5.17720, 5.17399, 5.16948, 5.16475, 5.15714, 5.15354, 5.14543, 5.13745, 5.13443, 5.12512, 5.12172, 5.11648, 5.11279, 5.10696, 5.10241, 5.09786, 5.09405, 5.08625, 5.08339, 5.08026, 5.07826, 5.07614, 5.07464, 5.07304, 5.06762, 5.06551, 5.06449, 5.06395, 5.06385, 5.06404, 5.06422, 5.06470, 5.06546, 5.06814, 5.06925, 5.07075, 5.07145, 5.07274, 5.07292, 5.07300, 5.07469, 5.07542, 5.07684, 5.08028, 5.08253, 5.08896, 5.09130, 5.09316, 5.09794, 5.09957 };
                    return WayPointsFromLatLon(latitudes, longitudes);
                case 2:
                    latitudes = new List<double> { 51.84255, 51.84173, 51.83906, 51.83775, 51.83554, 51.83237, 51.83123, 51.82993, 51.82884, 51.82747, 51.82656, 51.82617, 51.82596, 51.82579, 51.82582, 51.82545, 51.82547, 51.82545, 51.82458, 51.82382, 51.82357, 51.82349, 51.82427, 51.82469, 51.82462, 51.82678, 51.82707, 51.82538, 51.82084, 51.81420, 51.81303, 51.81300, 51.81490, 51.81462, 51.81313, 51.81073, 51.80863, 51.80564, 51.80104, 51.79373, 51.79038, 51.78392, 51.78119, 51.77830, 51.77509, 51.76491, 51.75760, 51.75388, 51.75045, 51.74846, 51.74723, 51.74584, 51.74382, 51.74129, 51.73941, 51.73628, 51.73447, 51.73276, 51.73244, 51.73298, 51.73553, 51.73850, 51.73981, 51.74014, 51.73964, 51.73773, 51.73580, 51.73423, 51.72688, 51.72540, 51.72336, 51.72056, 51.71926, 51.71734, 51.71513, 51.71387, 51.71318, 51.71234, 51.71108, 51.70999, 51.70869, 51.70483, 51.70074, 51.69889, 51.69821, 51.69384, 51.68780, 51.68199, 51.67958, 51.67754, 51.67610, 51.67465, 51.67229, 51.67040, 51.66916, 51.66796, 51.66560, 51.66524, 51.66590, 51.66640, 51.67227, 51.67210, 51.67561, 51.68153, 51.68282, 51.68363, 51.68444, 51.68567, 51.68938 };
                    longitudes = new List<double> { 5.85629, 5.85327, 5.85203, 5.84865, 5.84247, 5.83399, 5.82807, 5.82379, 5.82152, 5.81884, 5.81384, 5.80910, 5.80431, 5.79702, 5.79671, 5.79447, 5.79209, 5.79136, 5.78814, 5.78204, 5.77561, 5.76557, 5.75831, 5.75789, 5.75696, 5.74426, 5.73611, 5.72802, 5.71848, 5.70483, 5.69966, 5.69435, 5.68127, 5.67813, 5.67610, 5.67652, 5.67728, 5.67620, 5.67153, 5.66255, 5.65788, 5.64392, 5.63888, 5.63542, 5.63298, 5.62871, 5.62527, 5.62186, 5.61682, 5.61219, 5.60785, 5.59847, 5.59101, 5.58482, 5.58029, 5.57707, 5.57412, 5.56853, 5.56441, 5.55935, 5.55155, 5.54262, 5.53602, 5.53079, 5.52406, 5.51259, 5.50147, 5.49393, 5.46741, 5.46167, 5.45262, 5.44450, 5.44026, 5.42920, 5.41612, 5.41110, 5.40706, 5.40021, 5.39249, 5.38573, 5.38041, 5.36721, 5.35920, 5.35491, 5.35206, 5.35046, 5.34854, 5.34677, 5.34547, 5.34273, 5.33726, 5.32987, 5.32359, 5.31718, 5.30985, 5.30578, 5.30018, 5.29863, 5.29793, 5.29876, 5.29478, 5.29294, 5.29256, 5.29408, 5.29425, 5.29390, 5.29312, 5.29221, 5.29473 };
                    return WayPointsFromLatLon(latitudes, longitudes);
                case 3:
                    latitudes = new List<double> { 52.08376, 52.08012, 52.08008, 52.08338, 52.08236, 52.08122, 52.08049, 52.07893, 52.07871, 52.07935, 52.07972, 52.08080, 52.08003, 52.07234, 52.07067, 52.06934, 52.06763, 52.06477, 52.05750, 52.05262, 52.03802, 52.02903, 52.02625, 52.02401, 52.02097, 52.01778, 52.01222, 52.00502, 52.00066, 51.99535, 51.98898, 51.98609, 51.98189, 51.97968, 51.97515, 51.96746, 51.96203, 51.95310, 51.94736, 51.94237, 51.93754, 51.93361, 51.92493, 51.91543, 51.90057, 51.89163, 51.88750, 51.87685, 51.86435, 51.85999, 51.85769, 51.85552, 51.85507, 51.85600, 51.85796, 51.85828, 51.85850, 51.85883, 51.85944, 51.86293, 51.86590, 51.86917, 51.87562, 51.88109, 51.88693, 51.89528, 51.89780, 51.89982, 51.90061, 51.90154, 51.90275, 51.90778, 51.91062, 51.91485, 51.91888, 51.92085, 51.92121, 51.92115, 51.91944, 51.91953, 51.92000, 51.92024, 51.92233, 51.92316, 51.92309, 51.92091, 51.91757, 51.91626, 51.91580, 51.91585, 51.91616, 51.91585, 51.91463, 51.90937, 51.90679, 51.89964, 51.89674, 51.89384, 51.89304, 51.89287, 51.89361, 51.89439, 51.89507, 51.89541, 51.89521, 51.89432, 51.89275, 51.88852, 51.88524, 51.87776, 51.87113, 51.86489, 51.86373, 51.86256, 51.85802, 51.85694, 51.85430, 51.84699, 51.84530, 51.84362, 51.84200, 51.84235, 51.84263, 51.84255, 51.84255 };
                    longitudes = new List<double> { 5.10196, 5.10324, 5.10214, 5.09877, 5.09394, 5.09116, 5.08829, 5.08097, 5.07815, 5.07473, 5.07297, 5.07339, 5.07474, 5.07180, 5.07038, 5.07009, 5.07044, 5.06939, 5.06657, 5.06473, 5.06396, 5.06359, 5.06361, 5.06407, 5.06538, 5.06696, 5.07024, 5.07407, 5.07596, 5.07893, 5.08284, 5.08616, 5.09406, 5.09787, 5.10370, 5.11164, 5.11696, 5.12783, 5.13742, 5.14588, 5.15414, 5.15963, 5.16845, 5.17707, 5.18852, 5.19738, 5.20098, 5.21003, 5.22191, 5.22503, 5.22467, 5.22628, 5.22974, 5.23209, 5.23679, 5.24713, 5.26345, 5.28640, 5.30146, 5.31751, 5.32975, 5.33695, 5.34950, 5.36029, 5.37293, 5.39065, 5.39788, 5.41093, 5.42564, 5.44362, 5.45167, 5.47271, 5.48080, 5.49103, 5.50113, 5.51256, 5.52052, 5.53043, 5.54283, 5.56055, 5.58246, 5.58835, 5.60236, 5.60939, 5.61421, 5.64116, 5.68266, 5.70778, 5.71742, 5.72623, 5.73953, 5.74513, 5.75150, 5.76481, 5.77094, 5.78786, 5.79472, 5.80338, 5.80880, 5.81394, 5.83021, 5.84670, 5.85728, 5.86062, 5.86211, 5.86345, 5.86331, 5.86032, 5.85898, 5.85912, 5.85951, 5.86044, 5.86053, 5.86237, 5.86716, 5.86815, 5.86968, 5.87350, 5.87349, 5.86984, 5.86156, 5.86015, 5.85960, 5.85891, 5.85629 };
                    return WayPointsFromLatLon(latitudes, longitudes);
                case 4:
                // Case 4 and every other number, including 0 or values above 5, share the last
                // route.
                default:
                    latitudes = new List<double> { 52.37798,52.37837,52.37962,52.38087,52.38138,52.38023,52.37848,52.37804,52.37754,52.37709,52.37625,52.37502,52.37374,52.37275,52.37240,52.37255,52.37200,52.37341,52.37242,52.37192,52.36863,52.36760,52.36663,52.36534,52.36470,52.36348,52.35713,52.35319,52.34903,52.34379,52.34198,52.34048,52.33910,52.33815,52.33745,52.33691,52.33581,52.33378,52.33104,52.32937,52.32903,52.32886,52.32882,52.32891,52.32936,52.32934,52.32882,52.32772,52.32693,52.32596,52.32469,52.32213,52.31961,52.31616,52.31258,52.30805,52.30532,52.30089,52.29586,52.28710,52.28438,52.27949,52.27823,52.27637,52.27224,52.26610,52.26094,52.25520,52.25109,52.24366,52.23625,52.23166,52.22883,52.22481,52.22196,52.21917,52.21609,52.20845,52.20102,52.19531,52.18719,52.17200,52.16963,52.16474,52.15898,52.13907,52.13008,52.12361,52.11903,52.11136,52.10790,52.10224,52.09129,52.08557,52.08203,52.08095,52.07973,52.07921,52.07910,52.07879,52.07867,52.07909,52.08051,52.08111,52.08184,52.08480,52.08505 };
                    longitudes = new List<double> { 4.89806,4.89726,4.89492,4.89604,4.89643,4.89910,4.90391,4.90636,4.91018,4.91539,4.92160,4.92891,4.93207,4.93333,4.93400,4.93540,4.94011,4.95530,4.96043,4.96267,4.96997,4.96971,4.96917,4.97020,4.97033,4.96992,4.96630,4.96410,4.96076,4.95555,4.95388,4.95210,4.94940,4.94621,4.94317,4.94121,4.93834,4.93268,4.92468,4.91917,4.91775,4.91682,4.91596,4.91520,4.91345,4.91195,4.91074,4.91021,4.91069,4.91221,4.91333,4.91436,4.91593,4.91920,4.92307,4.92784,4.93067,4.93526,4.93966,4.94722,4.94955,4.95296,4.95392,4.95539,4.95815,4.96122,4.96438,4.96671,4.96828,4.97178,4.97588,4.97875,4.98111,4.98447,4.98579,4.98633,4.98635,4.98626,4.98630,4.98639,4.98609,4.98668,4.98680,4.98776,4.99149,5.00554,5.01235,5.02213,5.02989,5.04867,5.05572,5.06353,5.07280,5.07530,5.07537,5.07329,5.07260,5.07446,5.07510,5.07706,5.08028,5.08253,5.08896,5.09130,5.09316,5.09794,5.09957 };
                    return WayPointsFromLatLon(latitudes, longitudes);
            }
        }

        /// <summary>
        /// Averages the eight score parts across the trips. Every trip must have all eight parts
        /// set, because each one is read with .Value.
        /// </summary>
        private OptiDriveScore GetTripsOptiDriveAvg(List<Trip> trips)
        {
            // An empty list returns -1 for every part. Callers such as the trend code pass this
            // along for days without trips.
            if (trips.Count == 0)
            {
                return new OptiDriveScore
                {
                    Speeding = -1,
                    GreenSpeed = -1,
                    Idling = -1,
                    FuelConsumption = -1,
                    Coasting= -1,
                    ConstantSpeed = -1,
                    DrivingEvents = -1,
                    GearShifting = -1,
                    Total = -1
                };
            }
            // Starting every part at 0 makes the nullable sums below start with a value.
            var res = new OptiDriveScore
            {
                Speeding = 0,
                GreenSpeed = 0,
                Idling = 0,
                FuelConsumption = 0,
                Coasting = 0,
                ConstantSpeed = 0,
                DrivingEvents = 0,
                GearShifting = 0,
                Total = 0
            };
            foreach (var t in trips)
            {
                res.Speeding += t.OptiDriveScore.Speeding.Value;
                res.Idling += t.OptiDriveScore.Idling.Value;
                res.GreenSpeed += t.OptiDriveScore.GreenSpeed.Value;
                res.FuelConsumption += t.OptiDriveScore.FuelConsumption.Value;
                res.Coasting += t.OptiDriveScore.Coasting.Value;
                res.ConstantSpeed += t.OptiDriveScore.ConstantSpeed.Value;
                res.DrivingEvents += t.OptiDriveScore.DrivingEvents.Value;
                res.GearShifting += t.OptiDriveScore.GearShifting.Value;
            }
            // Dividing each sum by the trip count turns it into a mean for each part.
            res.Speeding = res.Speeding / trips.Count;
            res.Idling = res.Idling / trips.Count;
            res.GreenSpeed = res.GreenSpeed / trips.Count;
            res.FuelConsumption = res.FuelConsumption / trips.Count;
            res.Coasting = res.Coasting / trips.Count;
            res.ConstantSpeed = res.ConstantSpeed / trips.Count;
            res.DrivingEvents = res.DrivingEvents / trips.Count;
            res.GearShifting = res.GearShifting / trips.Count;
            // Total is the plain mean of the eight averaged parts, and each trip's own Total is
            // ignored. For a single trip built by GetTripFromUtrechtToAmsterdam, 1 + 0.75 + 0.8 +
            // 0.96 + 0.55 + 0.51 + 0.88 + 0.69 = 6.14, and 6.14 / 8 = 0.7675, not the trip's 0.77.
            res.Total = (res.Speeding + res.Idling + res.GreenSpeed + res.FuelConsumption + res.Coasting + res.ConstantSpeed + res.DrivingEvents + res.GearShifting).Value / 8;
            return res;
        }
    }
}
