// A small working replacement of the mobile API server and its token endpoint: the answer to each
// request type that the app's jobs send, worked out from what the server holds and changed by what
// the requests ask. A handler returns the DTO or the items, and ApiServer.Wrap puts them into the
// request's answer type.
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;

namespace Stubs.ApiServer
{
    public sealed partial class ApiServer
    {
        private void On<TRequest>(Func<Account, TRequest, object> handler)
        {
            handlers[typeof(TRequest)] = (account, request) => handler(account, (TRequest)request);
        }

        private void AddHandlers()
        {
            // The current driver
            On<DriverQueryCollectionRequest>((a, r) => new[] { a.Driver });
            On<DriverUpdateRequest>(UpdateDriver);
            On<AuthorizationQueryCollectionRequest>((a, r) => a.Authorizations);
            On<LastKnownPositionRequest>((a, r) => a.LastKnownPosition == null ? throw new ApiError(404, "NotFound")
                : new LastKnownPositionResponse { Result = a.LastKnownPosition, Address = a.LastKnownAddress });
            On<ChangePasswordRequest>(ChangePassword);
            On<ResetPasswordRequest>((a, r) =>
            {
                var account = Accounts.FirstOrDefault(o => string.Equals(o.EmailAddress, r.EmailAddress, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(o.Company, r.CompanyName ?? string.Empty, StringComparison.OrdinalIgnoreCase));
                (account ?? throw new ApiError(400, "InvalidEmailAddressOrCompany")).PasswordResets++;
                return null;
            });
            On<TripTypeQueryCollectionRequest>((a, r) => TripTypes);
            On<ApprovalLevelQueryCollectionRequest>((a, r) => ApprovalLevels);

            // Trips
            On<TripQueryCollectionRequest>((a, r) =>
            {
                var trips = a.Trips.Where(t => (r.Before == null || t.StartTimestamp < r.Before) && (r.After == null || t.StartTimestamp > r.After));
                return r.Sort == "desc" ? trips.OrderByDescending(t => t.StartTimestamp) : trips.OrderBy(t => t.StartTimestamp);
            });
            On<TripPkRequest>((a, r) => FindTrip(a, r.TripId));
            On<TripUpdateRequest>(UpdateTrip);
            On<SummaryQueryCollectionRequest>(Summaries);
            On<AveragedDrivingStyleRequest>((a, r) =>
            {
                if (r.IncludeCheckIfDrivingStyleIsEnabled && !a.DrivingStyleEnabled)
                    throw new ApiError(412, "DrivingStyleNotEnabled");
                return Average(a, r.Start, r.End, r.A1Trips, r.IncludeRanking, r.IncludeScoreAverage)
                    ?? throw new ApiError(404, "NoScoredTrips");
            });
            On<TrendQueryCollectionRequest>(Trends);
            On<ReportRequest>((a, r) =>
            {
                if (r.EndDate < r.StartDate)
                    throw new ApiError(400, "InvalidPeriod");
                a.ReportRequests.Add(r);
                return null;
            });

            // Vehicles and drive assist
            On<VehicleQueryCollectionRequest>((a, r) => a.Vehicles.Select(v => v.Vehicle));
            On<VehicleUpdateRequest>((a, r) =>
            {
                // The odometer comes in metres; the vehicle's mileage is in km.
                FindVehicle(a, r.VehicleId).Vehicle.Mileage = r.Odometer / 1000m;
                return null;
            });
            On<WarningSignalQueryCollectionRequest>((a, r) => FindVehicle(a, r.VehicleId).Signals);
            On<WarningSignalDefinitionQueryCollectionRequest>((a, r) => FindVehicle(a, r.VehicleId).SignalDefinitions);
            On<FuelRemainderRequest>((a, r) => FindVehicle(a, r.VehicleId).FuelRemainder ?? throw new ApiError(404, "NotFound"));
            On<VehicleMaintenanceRequest>((a, r) => FindVehicle(a, r.VehicleId).Maintenance ?? throw new ApiError(404, "NotFound"));
            On<HelpSupportInfoRequest>((a, r) => FindVehicle(a, r.VehicleId).Support ?? throw new ApiError(404, "NotFound"));
            On<LatestVehicleDataQueryCollectionRequest>((a, r) => FindVehicle(a, r.VehicleId).MeasuredData);

            // Push notifications and settings
            On<PNSTokenRegisterRequest>((a, r) =>
            {
                if (!a.PushTokens.Contains(r.token))
                    a.PushTokens.Add(r.token);
                return new PNSToken { token = r.token };
            });
            On<PNSTokenUpdateRequest>((a, r) =>
            {
                var index = a.PushTokens.IndexOf(r.previousToken);
                if (index < 0)
                    throw new ApiError(404, "TokenNotRegistered");
                a.PushTokens[index] = r.token;
                return new PNSToken { token = r.token };
            });
            On<PNSTokenDeleteRequest>((a, r) => a.PushTokens.Remove(r.token) ? null : throw new ApiError(404, "TokenNotRegistered"));
            On<PNSSubscriptionTopicsRequest>((a, r) => a.Subscriptions);
            On<PNSSubscriptionUpdateRequest>((a, r) =>
            {
                if (!a.Subscriptions.Contains(r.topic))
                    a.Subscriptions.Add(r.topic);
                return null;
            });
            On<PNSSubscriptionDeleteRequest>((a, r) => a.Subscriptions.Remove(r.topic) ? null : throw new ApiError(404, "NotSubscribed"));
            On<UserSettingsRequest>((a, r) => a.Settings.Where(s => r.Name == null || s.Name == r.Name));
        }

        private static string Stamp()
        {
            return DateTimeOffset.UtcNow.ToString("o");
        }

        /// <summary>The driver changes only their own profile fields.</summary>
        private object UpdateDriver(Account a, DriverUpdateRequest r)
        {
            var driver = a.Driver;
            if (r.Id != driver.Id)
                throw new ApiError(404, "NotFound");
            if (TripTypes.All(t => t.Id != r.DefaulTripTypeId))
                throw new ApiError(400, "InvalidTripType");
            driver.FirstName = r.FirstName;
            driver.SurName = r.SurName;
            driver.PhoneNumber = r.PhoneNumber;
            driver.Gender = r.Gender;
            driver.DefaulTripTypeId = r.DefaulTripTypeId;
            driver.ContactAllowed = r.ContactAllowed;
            driver.ShareDataAllowed = r.ShareDataAllowed;
            driver.UsePhoneForPromotionAllowed = r.UsePhoneForPromotionAllowed;
            driver.UseEmailForPromotionAllowed = r.UseEmailForPromotionAllowed;
            driver.LastModified = Stamp();
            return driver;
        }

        /// <summary>Needs the old password (else 403) and a new one (else 400).</summary>
        private object ChangePassword(Account a, ChangePasswordRequest r)
        {
            if (r.OldPassword != a.Password)
                throw new ApiError(403, "InvalidPassword");
            if (string.IsNullOrWhiteSpace(r.NewPassword))
                throw new ApiError(400, "PasswordNotAcceptable");
            a.Password = r.NewPassword;
            return null;
        }

        private static Trip FindTrip(Account a, ulong id)
        {
            return a.Trips.FirstOrDefault(t => t.Id == id) ?? throw new ApiError(404, "NotFound");
        }

        private static VehicleState FindVehicle(Account a, ulong id)
        {
            return a.Vehicles.FirstOrDefault(v => v.Vehicle.Id == id) ?? throw new ApiError(404, "NotFound");
        }

        /// <summary>
        /// Applies the changed properties only. It needs the ChangeDriverTrip authorization, a trip
        /// that may be approved for an approval, and the trip as last sent (else 409).
        /// </summary>
        private object UpdateTrip(Account a, TripUpdateRequest r)
        {
            var trip = FindTrip(a, r.Id);
            var changes = r.ChangedProperties ?? new List<TripChangedProperty>();
            if (a.Authorizations.All(x => x.Code != AuthorizationCode.ChangeDriverTrip)
                || (changes.Contains(TripChangedProperty.Approved) && !trip.CanApprove))
                throw new ApiError(403, "Forbidden");
            if (r.LastModified != trip.LastModified)
                throw new ApiError(409, "Conflict");
            if (changes.Contains(TripChangedProperty.TripTypeId) && TripTypes.All(t => t.Id != r.TripTypeId))
                throw new ApiError(400, "InvalidTripType");
            if (changes.Contains(TripChangedProperty.DetourDistance) && (r.DetourDistance < 0 || r.DetourDistance > trip.Length))
                throw new ApiError(400, "InvalidDetourDistance");
            foreach (var change in changes)
            {
                switch (change)
                {
                    case TripChangedProperty.TripTypeId: trip.TripTypeId = r.TripTypeId; break;
                    case TripChangedProperty.Remarks: trip.Remarks = r.Remarks; break;
                    case TripChangedProperty.DetourDistance: trip.DetourDistance = r.DetourDistance; break;
                    case TripChangedProperty.Purpose: trip.Purpose = r.Purpose; break;
                    case TripChangedProperty.Contact: trip.Contact = r.Contact; break;
                    case TripChangedProperty.Approved:
                        trip.ApprovalState = r.ApprovalState ?? new ApprovalState();
                        break;
                }
            }
            trip.LastModified = Stamp();
            return trip;
        }

        private static DateTimeOffset Midnight(DateTimeOffset t)
        {
            return new DateTimeOffset(t.Date, t.Offset);
        }

        /// <summary>
        /// The periods that end at Before: DateMethod 0 gives calendar periods (the last seven days,
        /// this month, this year), 1 gives rolling ones (today, a week, a month, a year back).
        /// Both end with All.
        /// </summary>
        private static IEnumerable<(TimeRange Range, DateTimeOffset? From)> Periods(DateTimeOffset before, int dateMethod)
        {
            var today = Midnight(before);
            if (dateMethod == 1)
                return new (TimeRange, DateTimeOffset?)[] { (TimeRange.Today, today), (TimeRange.Week, before.AddDays(-7)),
                    (TimeRange.Month, before.AddMonths(-1)), (TimeRange.Year, before.AddYears(-1)), (TimeRange.All, null) };
            return new (TimeRange, DateTimeOffset?)[] { (TimeRange.LastSevenDays, today.AddDays(-6)), (TimeRange.CurrentMonth, today.AddDays(1 - today.Day)),
                (TimeRange.CurrentYear, today.AddDays(1 - today.DayOfYear)), (TimeRange.All, null) };
        }

        /// <summary>With NoPwz one row a period for all trips; else one a period and trip type.</summary>
        private object Summaries(Account a, SummaryQueryCollectionRequest r)
        {
            var before = r.Before ?? DateTimeOffset.Now;
            var rows = new List<Summary>();
            foreach (var period in Periods(before, r.DateMethod))
            {
                var trips = a.Trips.Where(t => t.StartTimestamp < before && (period.From == null || t.StartTimestamp >= period.From)).ToList();
                if (r.NoPwz)
                    rows.Add(Totals(trips, period.Range, null));
                else
                    rows.AddRange(TripTypes.Select(type => Totals(trips.Where(t => t.TripTypeId == type.Id).ToList(), period.Range, type.Id)));
            }
            return rows;
        }

        /// <summary>Trip.FuelConsumption is km a litre; the average is too.</summary>
        private static Summary Totals(List<Trip> trips, TimeRange range, ulong? tripTypeId)
        {
            var distance = trips.Sum(t => t.Length);
            var litres = trips.Where(t => t.FuelConsumption > 0).Sum(t => t.Length / t.FuelConsumption.Value);
            return new Summary
            {
                TimeRange = range,
                TripTypeId = tripTypeId,
                NumberOfTrips = (uint)trips.Count,
                NumberOfApprovedTrips = trips.Count(t => t.ApprovalState?.Approved == true),
                NumberOfNotApprovedTrips = trips.Count(t => t.ApprovalState?.Approved != true),
                Distance = distance,
                Duration = (uint)trips.Sum(t => (t.EndTimestamp - t.StartTimestamp).TotalSeconds),
                TotalFuelConsumption = litres,
                AverageFuelConsumption = litres == 0 ? 0 : distance / litres
            };
        }

        /// <summary>
        /// The average of the scored trips that start in [from, to) (A1 trips only when asked for),
        /// or null when there are none. Score is the OptiDrive total (0..1) on a scale of 10. The
        /// ranking and the score average are over the drivers of the same company.
        /// </summary>
        private AveragedDrivingStyle Average(Account a, DateTimeOffset? from, DateTimeOffset? to, bool a1Trips, bool ranking = false, bool scoreAverage = false)
        {
            var trips = a.Trips.Where(t => t.OptiDriveScore != null && (a1Trips || !t.IsA1)
                && (from == null || t.StartTimestamp >= from) && (to == null || t.StartTimestamp < to)).ToList();
            if (trips.Count == 0)
                return null;
            var acceleration = trips.Average(t => (double?)t.DrivingStyle?.AccelerationRating) ?? 0;
            var deceleration = trips.Average(t => (double?)t.DrivingStyle?.DecelerationRating) ?? 0;
            var score = new OptiDriveScore
            {
                Total = trips.Average(t => t.OptiDriveScore.Total),
                FuelConsumption = trips.Average(t => t.OptiDriveScore.FuelConsumption),
                GreenSpeed = trips.Average(t => t.OptiDriveScore.GreenSpeed),
                Idling = trips.Average(t => t.OptiDriveScore.Idling),
                Speeding = trips.Average(t => t.OptiDriveScore.Speeding),
                Coasting = trips.Average(t => t.OptiDriveScore.Coasting),
                ConstantSpeed = trips.Average(t => t.OptiDriveScore.ConstantSpeed),
                DrivingEvents = trips.Average(t => t.OptiDriveScore.DrivingEvents),
                GearShifting = trips.Average(t => t.OptiDriveScore.GearShifting)
            };
            var style = new AveragedDrivingStyle
            {
                AccScore = acceleration,
                DecScore = deceleration,
                AccelerationRating = (int)Math.Round(acceleration),
                DecelerationRating = (int)Math.Round(deceleration),
                Score = score.Total * 10,
                OptiDriveScore = score
            };
            if (ranking || scoreAverage)
            {
                var scores = Accounts.Where(o => o.Company == a.Company)
                    .Select(o => o == a ? style.Score : Average(o, from, to, a1Trips)?.Score).Where(s => s.HasValue).ToList();
                if (ranking)
                {
                    style.Ranking = 1 + scores.Count(s => s > style.Score);
                    style.Total = scores.Count;
                }
                if (scoreAverage)
                {
                    style.ScoreAvg = scores.Average();
                    style.ScoreMax = scores.Max();
                }
            }
            return style;
        }

        /// <summary>
        /// The trend up to ToDate's day: a point a day over the last seven days (LastSevenDays) and
        /// over its month (CurrentMonth), a point a month over its year (CurrentYear); only periods
        /// with trips get a point.
        /// </summary>
        private object Trends(Account a, TrendQueryCollectionRequest r)
        {
            var to = new DateTimeOffset((r.ToDate ?? DateTimeOffset.Now).Date);
            var points = new List<Trend>();
            foreach (var (range, count, months) in new[] { (TimeRange.LastSevenDays, 7, 0), (TimeRange.CurrentMonth, to.Day, 0), (TimeRange.CurrentYear, to.Month, 1) })
            {
                for (var i = count - 1; i >= 0; i--)
                {
                    var from = months == 0 ? to.AddDays(-i) : to.AddDays(1 - to.Day).AddMonths(-i);
                    var end = months == 0 ? from.AddDays(1) : from.AddMonths(1);
                    var trips = a.Trips.Where(t => (r.A1Trips || !t.IsA1) && t.StartTimestamp >= from && t.StartTimestamp < end).ToList();
                    if (trips.Count == 0)
                        continue;
                    var totals = Totals(trips, range, null);
                    var style = Average(a, from, end, r.A1Trips, true);
                    points.Add(new Trend
                    {
                        TimeRange = range,
                        Date = from.DateTime,
                        Distance = (int)Math.Round(totals.Distance),
                        Duration = totals.Duration,
                        Speed = totals.Duration == 0 ? 0 : (int)Math.Round(totals.Distance * 3600 / totals.Duration),
                        FuelConsumption = (int)Math.Round(totals.AverageFuelConsumption),
                        // Grams: the trips' km times their vehicle's g/km.
                        Co2 = (int)Math.Round(trips.Sum(t => t.Length * (t.Vehicle?.Co2Emission ?? 0))),
                        DrivingStyleScore = style?.Score ?? 0,
                        AccelerationRating = style?.AccelerationRating ?? 0,
                        DecelerationRating = style?.DecelerationRating ?? 0,
                        Ranking = style?.Ranking ?? 0,
                        Total = style?.Total ?? 0,
                        OptiDriveScore = style?.OptiDriveScore
                    });
                }
            }
            return points;
        }
    }
}
