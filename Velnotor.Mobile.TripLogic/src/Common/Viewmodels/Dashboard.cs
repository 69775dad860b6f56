/*
 * Backs the trip-logbook dashboard screen: it loads the driver's trip, driving-style, car,
 * position, maintenance and push-subscription data and pushes it to an IDashboardView. Loaded
 * values are kept in static fields, so every Dashboard instance shares them and a new screen shows
 * the last known values until the next load finishes. GetData runs the separate fetchers through
 * TaskManager.Wait. Each fetcher writes its own fields and then repaints through UpdateView or
 * UpdateDistanceToCar. Stealth mode has a small state machine, shared under lockObject, that moves
 * from CHANGING to CHANGING_SLOW after ten seconds unless StopStealthModeProgress resets it.
 * DrivingStyleSummary separately turns trip totals into per-trip display strings.
 */
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.Common.Views;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Velnotor.Mobile.Common;
using Vehicle = Velnotor.Mobile.Common.Models.Vehicle;
using Driver = Velnotor.Mobile.Common.Models.Driver;
using WayPoint = Velnotor.Mobile.Common.Models.WayPoint;
using Coordinate = Velnotor.Mobile.Common.Models.Coordinate;
using DrivingStyle = Velnotor.Mobile.Common.Models.DrivingStyle;
using TripType = Velnotor.Mobile.Common.Models.TripType;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class Dashboard : BaseViewModel
    {
        private readonly Driver driver;
        private readonly CredentialStore credStore;
        private readonly ILocationService locationService;
        private readonly IPushService pushService;

        /// <summary>
        /// Last known position of the connected car; stays null until GetLastKnownPosition loads
        /// it, and UpdateDistanceToCar then passes a null coordinate to Coordinate.Distance.
        /// </summary>
        private static WayPoint vehicleLKP;

        private static bool showStealthMode = false;
        private static bool showMaintenance = false;
        private static bool showDrivingStyle = false;
        /// <summary>
        /// Static, so the push subscriptions in the constructor are made at most once per process,
        /// and only after the background task has run both checks.
        /// </summary>
        private static bool notificationsSubscribed = false;
        private static bool showExport = false;

        private static string licensePlate = Vehicle.INVALID_LICENSE_PLATE;
        private static int numberOfDefects = 0;
        private static decimal tripLength = 0;
        private static TimeSpan tripDuration = new TimeSpan(0);
        private static decimal fuelConsumption = 0;
        private static decimal privateKmSoFar = 0;
        private static decimal drivingStyleScore = 0;
        /// <summary>
        /// -1 marks a ranking that was never loaded or was absent in the averaged driving style.
        /// </summary>
        private static int rankingPlace = -1;
        private static int rankingTotal = -1;
        private static string tripCount = "0";
        private static string drivingStyleDistributionTitle1;
        private static string drivingStyleDistributionTitle2;
        /// <summary>
        /// Eleven buckets per distribution, filled only by GetDrivingStyleDistribution.
        /// </summary>
        private static int[] drivingStyleDistribution1 = new int[11];
        private static int[] drivingStyleDistribution2 = new int[11];
        private static double fuelLevel = 0;
        private static bool fuelLevelMeasured = false;
        private static bool drivingRangeMeasured = false;
        private static string drivingRange = "0 km";
        private static bool brake = false;
        private static bool brakeMeasured = false;
        private static bool locked = false;
        private static bool lockMeasured = false;
        private static int systemsStatus = 0;
        private static String dealerName;
        private static String dealerPhone;
        private static String dealerURL;
        private static String nextMaintenanceDays = Words.Unknown;
        private static String nextMaintenanceKm = Words.Unknown;
        private static decimal mileage;
        private static bool mileageMeasured = false;
        private static bool isElectric = false;
        /// <summary>
        /// Guarded by lockObject together with stealthModeCancellationSource.
        /// </summary>
        private static StealthModeChangeState stealthModeChangeState = StealthModeChangeState.NO_CHANGE;
        private static object lockObject = new object();
        private static CancellationTokenSource stealthModeCancellationSource;

        /// <summary>
        /// Static, so the value from the most recently built Dashboard applies to all instances.
        /// </summary>
        private static decimal limitOfPrivateKmPerYear;

        private AutoRefresher autoRefresher;

        /// <summary>
        /// Demo accounts skip push registration and subscriptions, but still listen for location
        /// updates. The AutoRefresher gets the start, load and stop delegates so the same location
        /// and data steps run on each refresh cycle.
        /// </summary>
        public Dashboard(Velnotor.Mobile.Common.Models.Driver d, IDashboardView v, CredentialStore cs, ILocationService l, IPushService p, decimal km, bool export, TaskManager m = null) : base(v, m)
        {
            driver = d;
            View = v;
            credStore = cs;
            locationService = l;
            pushService = p;
            limitOfPrivateKmPerYear = km;
            showExport = export;
            
            if (!driver.IsDemoAccount)
            {
                View.RegisterForPushNotifications();
            }

            locationService.LocationUpdate += UpdateDistanceToCar;

            if (!driver.IsDemoAccount && !notificationsSubscribed)
            {
                TaskManager.StartNew(() =>
                {
                    if (View.ShouldShowLogbookNotifications())
                    {
                        pushService.UpdateSubscription(PNSPushNotification.AnalyzeTrip, true, driver.CurrentSession, true);
                    }

                    if (View.ShouldAllowStealthMode())
                    {
                        pushService.UpdateSubscription(PNSPushNotification.StartAndShutOff, true, driver.CurrentSession, true);
                    }

                    notificationsSubscribed = true;
                });
            }

            autoRefresher = new AutoRefresher(TaskManager, StartUpdatingLocation, GetData, StopUpdatingLocation);
        }

        /// <summary>
        /// Repaints every cell from the cached static fields and does nothing while View is null.
        /// The private-km limit comes from credStore, with the constructor value passed as its
        /// argument. The distance cell is refreshed last through UpdateDistanceToCar.
        /// </summary>
        public void UpdateView()
        {
            if (View != null)
            {
                View.SetTitle(GenerateDashboardTitle(licensePlate));
                View.SetIsElectric(isElectric);
                View.SetNumberOfDefects(numberOfDefects);
                View.SetStealthMode(driver.DefaultTripTypeId == DefaultTripType.PRIVATE, stealthModeChangeState);
                View.SetTripLength(tripLength);
                View.SetTripCount(tripCount);
                // Whole hours and the minute component are sent separately, e.g. 26 h 5 min gives
                // 26 and 5.
                View.SetTripDuration((int) tripDuration.TotalHours, tripDuration.Minutes);
                View.SetFuelConsumption(fuelConsumption);
                View.SetPrivateKmInfo(credStore.GetShowPrivateKmOnDashboard(), privateKmSoFar, UnitConverter.ConvertFromKm(credStore.GetPrivateKmLimit(limitOfPrivateKmPerYear), false));
                View.SetVisibleCells(showStealthMode, showDrivingStyle, driver.HasVehicle, driver.HasConnectedCar, driver.HasConnectedCar, showExport, showMaintenance);
                View.SetDrivingStyleScore(drivingStyleScore);
                View.SetFuelLevel(fuelLevelMeasured, fuelLevel);
                View.SetDrivingRange(drivingRangeMeasured, drivingRange);
                View.SetBrakeLockSystemStatus(brakeMeasured, brake, lockMeasured, locked, systemsStatus);
                View.SetWheelClamp(pushService.MovementAlertOn);
                View.SetMaintenanceInfo(nextMaintenanceDays, nextMaintenanceKm, dealerURL, dealerName, dealerPhone);
                View.SetMileage(mileageMeasured, UnitConverter.ConvertFromKm(mileage, false));
                UpdateDistanceToCar(null, null);
            }
        }

        public IDashboardView View { get; set; }

        public void StartAutoRefreshing()
        {
            autoRefresher.Start();
        }

        public void StopAutoRefreshing()
        {
            autoRefresher.Stop();
        }

        /// <summary>
        /// The location restart is synchronous; the data load runs on the task manager, so this
        /// returns before any data arrives.
        /// </summary>
        public void Refresh(bool showProgress)
        {
            locationService.Restart();
            TaskManager.StartNew(() => {
                GetData(showProgress);
            });
        }

        /// <summary>
        /// Shows CHANGING at once, then sets the default trip type in the background: PRIVATE when
        /// on, BUSINESS otherwise. The second delegate handles the outcome.
        /// </summary>
        public void UpdateStealthMode(bool on)
        {
            stealthModeChangeState = StealthModeChangeState.CHANGING;
            View.SetStealthMode(driver.DefaultTripTypeId == DefaultTripType.PRIVATE, stealthModeChangeState);

            // Set to true only if the action given to DoIfNotInDemoMode runs to its end; otherwise
            // the follow-up resets the state to NO_CHANGE.
            var successful = false;
            LoadDataInBackground(View, () => {
                DoIfNotInDemoMode(View, driver.IsDemoAccount, () => {
                    driver.SetDefaultTripTypeId(on ? DefaultTripType.PRIVATE : DefaultTripType.BUSINESS);
                    successful = true;
                });
            }, async () => {
                if (successful)
                {
                    CancellationToken token;
                    lock (lockObject)
                    {
                        // If StopStealthModeProgress already ran before the change finished, no
                        // slow-progress timer is started.
                        if (stealthModeChangeState == StealthModeChangeState.NO_CHANGE)
                        {
                            return;
                        }

                        stealthModeCancellationSource = new CancellationTokenSource();
                        token = stealthModeCancellationSource.Token;
                    }
                    try
                    {
                        // After ten seconds without cancellation the view switches to
                        // CHANGING_SLOW; a cancellation throws TaskCanceledException, which ends
                        // the wait silently.
                        await Task.Delay(10000, token);
                        lock (lockObject)
                        {
                            // Re-checked under the lock because a cancel can arrive after the
                            // delay ends but before the lock is taken.
                            if (!token.IsCancellationRequested)
                            {
                                stealthModeChangeState = StealthModeChangeState.CHANGING_SLOW;
                                View.SetStealthMode(driver.DefaultTripTypeId == DefaultTripType.PRIVATE, stealthModeChangeState);
                            }
                        }
                    }
                    catch (TaskCanceledException)
                    {
                    }
                }
                else
                {
                    stealthModeChangeState = StealthModeChangeState.NO_CHANGE;
                    View.SetStealthMode(driver.DefaultTripTypeId == DefaultTripType.PRIVATE, stealthModeChangeState);
                }

            }, driver);
        }

        /// <summary>
        /// Static, so it resets the shared progress state no matter which instance started it; the
        /// source is cancelled before disposal so a pending delay ends.
        /// </summary>
        public static void StopStealthModeProgress()
        {
            lock (lockObject)
            {
                stealthModeChangeState = StealthModeChangeState.NO_CHANGE;
                if (stealthModeCancellationSource != null) 
                {
                    stealthModeCancellationSource.Cancel();
                    stealthModeCancellationSource.Dispose();
                    stealthModeCancellationSource = null;
                }
            }
        }

        /// <summary>
        /// The wheel clamp cell is repainted from pushService.MovementAlertOn after the call, not
        /// from the requested value.
        /// </summary>
        public void UpdateWheelClamp(bool on)
        {
            LoadDataInBackground(View, () => {
                DoIfNotInDemoMode(View, driver.IsDemoAccount, () => {
                    pushService.SetMovementAlert(on, driver.CurrentSession);
                    View.SetWheelClamp(pushService.MovementAlertOn);
                });
            }, driver);
        }

        public void ShowTripList()
        {
            View.NavigateToTripList();
        }

        public void ShowDrivingStyle()
        {
            View.NavigateToDrivingStyle();
        }

        public void ShowMyCar()
        {
            View.NavigateToMyCar();
        }

        public void ShowEditOdometer()
        {
            View.NavigateToEditOdometer();
        }

        public void ShowLocation()
        {
            View.NavigateToLocation();
        }

        /// <summary>
        /// Signature matches the LocationUpdate event so it can be subscribed as a handler and also
        /// called directly with nulls.
        /// </summary>
        private void UpdateDistanceToCar(object s, EventArgs e)
        {
            TryUpdateView(() => {
                View.SetDistanceToCar(Coordinate.Distance(locationService.Position, vehicleLKP?.Coordinate));
            });
        }

        /// <summary>
        /// GetDefaultVehicle(true) runs first and alone; the fetchers then call GetDefaultVehicle()
        /// without the argument. Any exception from either step goes to HandleCommonExceptions, and
        /// the progress indicator is still dismissed afterwards. loopCycle is not read here.
        /// </summary>
        private void GetData(bool showProgress, int loopCycle = 0)
        {
            if (showProgress)
            {
                TryUpdateView(() => View.IndicateBackgroundTaskRunning());
            }
            try
            {
                driver.GetDefaultVehicle(true);

                // Each fetcher repaints on its own, so cells fill in as their data arrives rather
                // than all at once.
                TaskManager.Wait(
                    GetDefectsInfo,
                    GetTripData,
                    GetDrivingStyleData,
                    GetMyCarData,
                    GetLastKnownPosition,
                    GetWheelClampStatus,
                    GetMaintenanceInfo,
                    GetDriver
                );
            }
            catch (Exception e)
            {
                HandleCommonExceptions(e, View, driver);
            }
            if (showProgress)
            {
                TryUpdateView(() => View.DismissBackgroundTaskRunning());
            }
        }

        private void GetDefectsInfo()
        {
            var vehicle = driver.GetDefaultVehicle();
            if (vehicle != null && vehicle.IsConnectedCar)
            {
                var signalValues = driver.GetSignalValues(vehicle.Id);
                // A defect is any signal with a range other than SIGNAL_GREEN; signals without a
                // range are not counted.
                numberOfDefects = signalValues.Count(sv => sv.SignalRange.HasValue && sv.SignalRange.Value != SignalValue.SIGNAL_GREEN);
                // The worst range becomes the system status; an empty list or signals without
                // ranges give 0.
                systemsStatus = signalValues.Count == 0 ? 0 : signalValues.Max(sv => sv.SignalRange.HasValue ? sv.SignalRange.Value : 0);
            }
            else
            {
                systemsStatus = 0;
            }
            // The no-vehicle branch leaves numberOfDefects at its previous value.
            UpdateView();
        }

        private void GetTripData()
        {
            var times = driver.TripService.GetSummary(driver.CurrentSession, true);
            var types = driver.TripService.GetSummary(driver.CurrentSession, false);
            var overall = times.FirstOrDefault(s => s.TimeRange == TripLogicServiceTimeRange.TOTAL);
            var business = types.FirstOrDefault(s => s.TimeRange == TripLogicServiceTimeRange.TOTAL && s.TripTypeId == TripType.BUSINESS);
            // Zero unless a business TOTAL summary exists; otherwise the total distances of every
            // non-private type are converted, rounded one by one and summed, e.g. 12.4 and 7.6
            // with kilometres as the unit give 12 + 8 = 20.
            tripLength = business != null ? types.Where(s => s.TimeRange == TripLogicServiceTimeRange.TOTAL && s.TripTypeId != TripType.PRIVATE).Sum(s => Math.Round(UnitConverter.ConvertFromKm(s.Distance))) : Decimal.Zero;
            tripCount = overall?.NumberOfTrips.ToString("0") ?? "0";
            tripDuration = TimeSpan.FromSeconds(overall?.Duration ?? 0);
            // The private distance of the year, against the yearly limit.
            privateKmSoFar = UnitConverter.ConvertFromKm(types.FirstOrDefault(s => s.TimeRange == TimeRange.CurrentYear && s.TripTypeId == TripType.PRIVATE)?.Distance ?? Decimal.Zero);
            var fc = overall?.AverageFuelConsumption ?? Decimal.Zero;
            // A zero average skips the division and shows zero; otherwise 100 / fc is converted,
            // e.g. fc = 5 passes 20.
            fuelConsumption = fc != Decimal.Zero ? UnitConverter.ConvertFromLitrePer100KmToMPG(100 / fc) : Decimal.Zero;
            UpdateView();
        }

        private void GetDrivingStyleData()
        {
            // Looks at the last seven days; when nothing comes back, the previous score and
            // ranking stay in place.
            var averagedDrivingStyle = driver.GetAveragedDrivingStyle(DateTime.Today.AddDays(-7), true, false);
            showDrivingStyle = driver.DrivingStyleEnabled;
            if (averagedDrivingStyle != null)
            {
                // TotalScore is scaled down by ten, e.g. 85 becomes 8.5.
                drivingStyleScore = (decimal)(new OptiDriveScoreViewModel(averagedDrivingStyle.OptiDriveScore).TotalScore / 10d);
                rankingPlace = averagedDrivingStyle.Ranking ?? -1;
                rankingTotal = averagedDrivingStyle.Total ?? -1;
            }
            UpdateView();
        }

        /// <summary>
        /// Title 1 covers A1 trips when the driver can make them; the second distribution is loaded
        /// only in that case and otherwise keeps its earlier contents.
        /// </summary>
        private void GetDrivingStyleDistribution()
        {
            drivingStyleDistributionTitle1 = driver.CanMakeA1Trips ? Words.ScoreDistributionOthersA1 : Words.ScoreDistributionOthers;
            drivingStyleDistributionTitle2 = Words.ScoreDistributionOthersNotA1;
            drivingStyleDistribution1 = driver.GetDrivingStyleDistribution(DateTime.Today.AddDays(-7), driver.CanMakeA1Trips);
            if (driver.CanMakeA1Trips)
            {
                drivingStyleDistribution2 = driver.GetDrivingStyleDistribution(DateTime.Today.AddDays(-7), false);
            }
            UpdateView();
        }

        private void GetMyCarData()
        {
            var vehicle = driver.GetDefaultVehicle();
            // Reset first so that without a vehicle the title falls back to Words.Dashboard.
            licensePlate = Vehicle.INVALID_LICENSE_PLATE;
            if (vehicle != null)
            {
                licensePlate = vehicle.LicensePlate;
                isElectric = vehicle.IsElectric();
                View.SetIsElectric(isElectric);
                if (vehicle.IsConnectedCar)
                {
                    var fr = driver.GetFuelRemainder(vehicle.Id);
                    drivingRangeMeasured = fr.MileageLeft.HasValue;
                    // The converted range is truncated to a whole number, e.g. 412.7 becomes "412"
                    // followed by the unit abbreviation; without a measurement it reads "0".
                    drivingRange = (drivingRangeMeasured ? (Int32)UnitConverter.ConvertFromKm(fr.MileageLeft.Value) : 0)
                        + " " + Velnotor.Mobile.Common.Models.DistanceUnit.GetDistanceUnitNameAbbreviation();
                    View.SetDrivingRange(drivingRangeMeasured, drivingRange);

                    fuelLevelMeasured = fr.FuelLeft.HasValue;
                    fuelLevel = fuelLevelMeasured ? FuelLevelHelper.CalculateFuelLevel(fr.FuelLeft.Value) : 0;

                    var md = driver.GetLatestMeasurementData(vehicle.Id);
                    brakeMeasured = md.HandbrakeMeasured();
                    brake = md.HandbrakeOn();
                    lockMeasured = md.VehicleLockedMeasured();
                    locked = md.VehicleLocked();
                }
                else
                {
                    drivingRangeMeasured = false;
                    fuelLevelMeasured = false;
                    brakeMeasured = false;
                    lockMeasured = false;
                }
                if (vehicle.Mileage.HasValue)
                {
                    // Mileage is floored, e.g. 15321.8 becomes 15321.
                    mileage = Math.Floor(vehicle.Mileage.Value);
                    mileageMeasured = true;
                }
                else
                {
                    mileageMeasured = false;
                }
            }
            // True only when the vehicle suppresses position in private mode and has no hardware
            // logbook switch; a missing vehicle or a null switch flag counts as having no switch,
            // and a missing vehicle gives false.
            showStealthMode = vehicle?.SuppressPositionInPrivateMode == true && vehicle?.HasHardwareLogbookModeSwitch != true;
            UpdateView();
        }

        /// <summary>
        /// Only connected cars get a position; otherwise vehicleLKP keeps its earlier value.
        /// </summary>
        private void GetLastKnownPosition()
        {
            var vehicle = driver.GetDefaultVehicle();
            if (vehicle != null && vehicle.IsConnectedCar)
            {
                vehicleLKP = driver.GetLastKnownPosition();
                UpdateDistanceToCar(null, null);
            }
        }

        private void GetWheelClampStatus()
        {
            // Reloads the subscriptions so UpdateView can read the wheel clamp state from
            // pushService.MovementAlertOn.
            pushService.GetSubscriptions(driver.CurrentSession, true);
            UpdateView();
        }

        private void GetMaintenanceInfo()
        {
            var vehicle = driver.GetDefaultVehicle();
            // Without a vehicle or with showMaintenance false nothing is loaded and no repaint
            // happens here.
            if (vehicle != null && showMaintenance)
            {
                var maintenanceItem = driver.GetMaintenanceInfo(vehicle.Id);
                if (maintenanceItem.NextMntncDate.HasValue)
                {
                    // The date difference is truncated to whole days; zero or past dates read as
                    // today, 1 gives "1 day" and, for example, 3 gives "3 days".
                    var days = (int)(maintenanceItem.NextMntncDate.Value - DateTime.Today).TotalDays;
                    nextMaintenanceDays = days <= 0 ? Words.Today : days == 1 ? "1 " + Words.Day.ToLower() : days.ToString() + " " + Words.Days.ToLower();
                }
                if (maintenanceItem.MntncMileage.HasValue)
                {
                    // Remaining distance is clamped at zero, e.g. due at 15000 with 14800 driven
                    // gives "200", and 15100 driven gives "0".
                    nextMaintenanceKm = Math.Max(Decimal.Zero, maintenanceItem.MntncMileage.Value - maintenanceItem.Mileage).ToString("0") + " " + Velnotor.Mobile.Common.Words.KilometerUnitAbbreviation;
                }
                dealerURL = maintenanceItem.MntncLocUrl(vehicle.LicensePlate, driver.SurName, credStore.GetDisplayUsername(), driver.PhoneNumber, vehicle.Brand, vehicle.Model);
                dealerName = maintenanceItem.MntncLocName;
                dealerPhone = maintenanceItem.MntncLocPhoneNumber;
                UpdateView();
            }
        }

        private void GetDriver()
        {
            // Reloads the driver so the repaint uses the current default trip type and vehicle
            // flags.
            driver.GetDriver();
            UpdateView();
        }

        private void StartUpdatingLocation()
        {
            // StopUpdatingLocation took the handler off; it is put back once.
            locationService.LocationUpdate -= UpdateDistanceToCar;
            // The constructor already subscribed, so removing first keeps a repeated start from
            // adding a second handler.
            locationService.LocationUpdate += UpdateDistanceToCar;
            locationService.Restart();
        }

        private void StopUpdatingLocation()
        {
            // The handler is removed before stopping; StartUpdatingLocation adds it back.
            locationService.LocationUpdate -= UpdateDistanceToCar;
            locationService.Stop();
        }

        /// <summary>
        /// Returns the plate when one is loaded and the generic dashboard title otherwise.
        /// </summary>
        private string GenerateDashboardTitle(string licensePlate)
        {
            if (!licensePlate.Equals(Vehicle.INVALID_LICENSE_PLATE))
            {
                return licensePlate;
            }

            return Words.Dashboard;
        }
    }

    /// <summary>
    /// Turns a trip count and totals into per-trip display strings converted to the user's units; a
    /// zero trip count gives zero averages instead of dividing.
    /// </summary>
    public class DrivingStyleSummary
    {
        public DrivingStyleSummary(int tripCount, DrivingStyle drivingStyle, TimeSpan totalDuration, decimal totalLength)
        {
            // Whole seconds are divided with integer division, e.g. 3661 s over 2 trips gives 1830
            // s, shown as 00:30:30.
            var averageDuration = tripCount == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds((int)totalDuration.TotalSeconds / tripCount);
            var averageLength = UnitConverter.ConvertFromKm(tripCount == 0 ? decimal.Zero : totalLength / tripCount);
            TripCount = tripCount.ToString();
            AvgScore = drivingStyle.Score;
            MaxSpeed = UnitConverter.ConvertFromKmPerHourToMPH(drivingStyle.MaxSpeed).ToString("0.0")
                + " " + Velnotor.Mobile.Common.Models.DistanceUnit.GetSpeedUnitNameAbbreviation();
            AvgSpeed = UnitConverter.ConvertFromKmPerHourToMPH(drivingStyle.AvgSpeed).ToString("0.0")
                + " " + Velnotor.Mobile.Common.Models.DistanceUnit.GetSpeedUnitNameAbbreviation();
            AvgDuration = averageDuration.ToString();
            // The threshold is 10.0, so shorter averages show two decimals and longer ones none,
            // e.g. 9.876 gives "9.88" and 12.3 gives "12".
            AvgLength = (averageLength < new decimal(100, 0, 0, false, 1) ? averageLength.ToString("0.00") : averageLength.ToString("0"))
                + Velnotor.Mobile.Common.Models.DistanceUnit.GetDistanceUnitNameAbbreviation();
        }

        public string TripCount { get; private set; }

        public decimal AvgScore { get; private set; }

        public string MaxSpeed { get; private set; }

        public string AvgSpeed { get; private set; }

        public string AvgDuration { get; private set; }

        public string AvgLength { get; private set; }
    }
}
