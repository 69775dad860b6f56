using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;
using Velnotor.Mobile.Common.Caches;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Tasks;
using GeneralAssistanceInformation = Velnotor.Mobile.Common.Models.GeneralAssistanceInformation;
using ThirdPartyInformation = Velnotor.Mobile.Common.Models.ThirdPartyInformation;

namespace Velnotor.Mobile.Common.Models
{
	/// <summary>
	/// Adds vehicles, trips, assistance, driving style and dealer handling to the base driver.
	/// Initialise must be called before most of these methods, because the services and caches are
	/// set there.
	/// </summary>
	public sealed class Driver : DriverBase
	{
		#region Members

		/// <summary>
		/// Placeholder with no owner or service, so HasVehicle and Logout work before Initialise.
		/// Refreshing it before Initialise replaces it is not expected to work.
		/// </summary>
		private VehicleCache vehicleCache = new VehicleCache(null,null);
		private List<ExceptionZone> parkingExceptionLocations;

		private bool isDrivingStyleEnabled = true;
        #endregion

        #region Constructors

        public Driver(IDriverService driverService, int approvalLevel)
            : base(driverService, approvalLevel)
        {
        }

		public Driver(IDriverService driverService, List<TripType> validTripTypes, List<ApprovalLevel> approvalLevels, int approvalLevel, IList<AuthorizationCode> authorizationsCache)
			: base(driverService, validTripTypes, approvalLevels, approvalLevel, authorizationsCache)
        {
        }

        #endregion

        #region Properties

		/// <summary>
		/// Service for retrieving trips and trip details 
		/// </summary>
		public ITripService TripService { get; set; }

		/// <summary>
		/// Service for retrieving vehicle information 
		/// </summary>
		public IVehicleService VehicleService { get; set; }

		/// <summary>
		/// Services for retrieving information for the Drive Assist screens
		/// </summary>
		public IDriveAssistService DriveAssistService { get; set; }
        #endregion

        #region Vehicle/Sensor methods


		public void Initialise(Session session, ITripService tripService, IVehicleService vehicleService, IDriveAssistService driveAssistService)
        {
			CurrentSession = session;
			TripService = tripService;
			VehicleService = vehicleService;
			DriveAssistService = driveAssistService;

			TripCache = new TripCache(this, TripService);
			vehicleCache = new VehicleCache(this, VehicleService);
	        // Rebuilt so the position cache matches the newly supplied session.
	        lastKnownPositionCache = new LastKnownPositionCache(this,DriverService);
        }

		/// <summary>
		/// Retrieve the list of vehicles registered to this driver
		/// </summary>
		/// <param name="forceReload">Force the list to be refreshed from the server</param>
		/// <returns>List of this driver's vehicles</returns>
		public List<Vehicle> GetVehicles(bool forceReload = false)
		{
			// Loads once lazily. After that, only forceReload contacts the server.
			if (forceReload || !vehicleCache.Initialised)
			{
				vehicleCache.Refresh();
			}
			// Returns the cache object itself, not a copy, so a later refresh changes the list the
			// caller holds.
			return vehicleCache;
		}

		/// <summary>
		/// Retrieve the vehicle registered first for this driver
		/// </summary>
		/// <param name="forceReload">Force the list to be refreshed from the server</param>
		/// <returns>Vehicle</returns>
		public Vehicle GetDefaultVehicle(bool forceReload = false)
		{
			var vehicles = GetVehicles(forceReload);
			// The first vehicle in server order is the default one. Returns null when the driver
			// has no vehicles.
			return vehicles.FirstOrDefault();
		}

        /// <summary>
        /// Get the Signal definitions of a vehicle
        /// </summary>
		/// <param name="vehicleId">ID of the vehicle concerned</param>
        /// <returns>The Signal definiions</returns>
        public List<SignalDefinition> GetSignalDefinitions(ulong vehicleId)
        {
            // Unlike GetSignalValues, a null response here throws instead of giving an empty list.
            var signalListDefinitionDtos = VehicleService.GetSignalDefinitions(CurrentSession, vehicleId, true);
            var result = new List<SignalDefinition>();

            signalListDefinitionDtos.ForEach(dto => result.Add(new SignalDefinition(dto)));

            return result;
        }

        /// <summary>
        /// Get the Signals of a vehicle
        /// </summary>
        /// <param name="vehicleId">ID of the vehicle concerned</param>
        /// <returns>The Signal values</returns>
        public List<SignalValue> GetSignalValues(ulong vehicleId)
        {
            var signalListValueDtos = VehicleService.GetSignalValues(CurrentSession, vehicleId, true);
            var result = new List<SignalValue>();

            signalListValueDtos?.ForEach(dto => result.Add(new SignalValue(dto)));

            return result;
        }

        /// <summary>
        /// Retrieve maintenance information about the nearest approved maintenance location for this driver
        /// </summary>
        /// <param name="vehicleId">ID of the vehicle concerned</param>
        /// <returns>VehicleMaintenance</returns>
        public VehicleMaintenance GetMaintenanceInfo(ulong vehicleId)
		{
			var dto = DriveAssistService.GetMaintenanceInfo(CurrentSession, vehicleId, true);
			// For demo accounts, the server's dealer name and place are replaced with fixed demo
			// text.
			if (IsDemoAccount)
			{
				dto.MntncLocName = Words.DemoDealerName;
				dto.MntncLocPlace = Words.DemoDealerAddress;
			}
			return new VehicleMaintenance(dto);
		}

		/// <summary>
		/// Retrieve the phone number to call when roadside assistance is needed
		/// </summary>
		/// <returns>Phone number for roadside assistance. Returns an empty string if no number is known.</returns>
		public string GetRoadsideAssistancePhoneNumber()
		{
			return DriveAssistService.GetRoadsideAssistancePhoneNumber(CurrentSession, true);
		}

		/// <summary>
		/// Get general assistance information for a driver
		/// </summary>
		/// <returns>General assistance information</returns>
		public GeneralAssistanceInformation GetGeneralAssistanceInfo()
		{
			var generalAssistanceInformationDto = DriveAssistService.GetGeneralAssistanceInfo(CurrentSession, true);

			return generalAssistanceInformationDto != null
				? new GeneralAssistanceInformation(generalAssistanceInformationDto)
				: null;
		}

		/// <summary>
		/// Get third party information for driver
		/// </summary>
		/// <returns>Third party information</returns>
		public ThirdPartyInformation GetThirdPartyInformation()
		{
			var thirdPartyInformationDto = DriveAssistService.GetThirdPartyInformation(CurrentSession, true);

			// Always wraps the DTO, even when it is null, unlike GetGeneralAssistanceInfo which
			// returns null.
			return new ThirdPartyInformation(thirdPartyInformationDto);
		}

		public FuelRemainder GetFuelRemainder(ulong vehicleId)
		{
			return new FuelRemainder(VehicleService.GetFuelRemainder(CurrentSession, vehicleId, true));
		}

		public FuelRemainder GetCachedFuelRemainder()
		{
			// Reads locally cached data without a server call, and returns null when nothing is
			// cached.
			var dto = VehicleService.GetCachedFuelRemainder();
			if (dto != null)
			{
				return new FuelRemainder(dto);
			}
			return null;
		}


		/// <summary>
		/// Get the latest measurement data from the server
		/// </summary>
		/// <param name="vehicleId">ID of the vehicle concerned</param>
		/// <returns>List of the MeasurementData</returns>
		public List<MeasurementData> GetLatestMeasurementData(ulong vehicleId)
		{
			var dtos = VehicleService.GetLatestMeasurementData(CurrentSession, vehicleId, true);
			var dataList = new List<MeasurementData>();
			// A null response throws here. There is no null check, unlike GetSignalValues.
			dtos.ForEach(dto => { dataList.Add(new MeasurementData(dto)); });
			return dataList;
		}

		public List<MeasurementData> GetLatestCachedMeasurementData()
		{
			var dtos = VehicleService.GetLatestCachedMeasurementData();
			var dataList = new List<MeasurementData>();
			// A null cache result also throws. HasB5 relies on this call.
			dtos.ForEach(dto => { dataList.Add(new MeasurementData(dto)); });
			return dataList;
		}

		/// <summary>
		/// Get the averaged driving style (score, rankings) for the specified date period
		/// </summary>
		/// <param name="start">The start date/time</param>
		/// <param name="includeRanking">Whether or not the rankings should be in the results</param>
		/// <param name="includeScoreAverage">Whether or not the score average should be in the results</param>
		/// <param name="a1Trips">True if the driving style should be calculated taking A1 trips into account</param>
		/// <param name="end">The end date/time. Optional. If not specified, todays date and time is used.</param>
		/// <returns>Averaged driving style or null</returns>
		public AveragedDrivingStyle GetAveragedDrivingStyle(DateTimeOffset start, bool includeRanking, bool includeScoreAverage, bool a1Trips = false, DateTimeOffset? end = null)
		{
			var averages = TripService.GetAveragedDrivingStyle(start, includeRanking, includeScoreAverage, a1Trips, CurrentSession, end, true);

			return averages != null
				? new AveragedDrivingStyle(averages)
				: null;
		}

		/// <summary>
		/// Get the driving style distribution by week for a 4 weeks period from the 'start' date
		/// </summary>
		/// <param name="start">The start date/time</param>
		/// <param name="a1Trips">Include A1 trips</param>
		/// <returns>The distribution array</returns>
		public int[] GetDrivingStyleDistribution(DateTimeOffset start, bool a1Trips)
		{
			return TripService.GetDrivingStyleDistribution(start, a1Trips, CurrentSession, true);
		}

		/// <summary>
		/// Get the weekly driving style trend for a period of 10 weeks up to the specified end date
		/// </summary>
		/// <param name="toDate">The end date</param>
		/// <param name="a1Trips">Indicates that the trend will be calculated taking account of A1 trips</param>
		/// <returns>Weekly trend scores</returns>
		public List<Trend> GetTrend(DateTimeOffset toDate, bool a1Trips = false)
		{
			var trendDtos = TripService.GetTrend(toDate, a1Trips, CurrentSession, true);
			var result = new List<Trend>();
			trendDtos.ForEach(dto => { result.Add(new Trend(dto)); });
			return result;
		}


		/// <summary>
		/// Get parking exception locations
		/// </summary>
		/// <returns>List of ExceptionZone</returns>
		public List<ExceptionZone> GetParkingExceptionLocations()
		{
			// The list is created lazily and only ever starts empty. Callers receive the same
			// instance and fill it themselves.
			if (parkingExceptionLocations == null)
			{
				parkingExceptionLocations = new List<ExceptionZone>();
			}
			return parkingExceptionLocations;
		}

		/// <summary>
		/// Does the driver have a vehicle attached to his account
		/// </summary>
		public bool HasVehicle
		{
			// Checks only what is already cached and never triggers a load.
			get { return vehicleCache.Any(); }
		}

		/// <summary>
		/// Does the vehicle attached to the driver's account is a supported Connected Car
		/// </summary>
		public bool HasConnectedCar
		{
			// Only the first (default) vehicle is checked. HasVehicle guards the index 0 access.
			get { return HasVehicle && vehicleCache[0].IsConnectedCar; }
		}

		/// <summary>
		/// Check if the attached vehicle has a B5 SignalId
		/// </summary>
		public bool HasB5
		{
			get
			{
				// Before Initialise, VehicleService is null, and this reports false instead of
				// throwing.
				if (VehicleService != null)
				{
					var data = GetLatestCachedMeasurementData();
					return data.Exists(m => m.Signal == KnownSignal.B5);
				}
				else
				{
					return false;
				}
			}
		}

		public bool DrivingStyleEnabled
		{
			get { return isDrivingStyleEnabled; }
		}

		/// <summary>
		/// Checks if the current user is logged in with parkmobile credentials
		/// </summary>
		public bool IsLoggedInWithParkmobile { get; set; }

		/// <summary>
		/// The trip cache
		/// Get all the trips including the filtered trips in the selected period
		/// </summary>
		public TripCache TripCache { get; set; }

		/// <summary>
		/// The user is being registered at this dealer
		/// </summary>
		public Dealer Dealer { get; private set; }

		/// <summary>
		/// The service support information
		/// </summary>
		public SupportInfo SupportInfo { get; set; }

        #endregion

        #region Get stuff

		/// <summary>
		/// Retrieve a driver's initial data from the server
		/// </summary>
		public void GetInitialData()
        {
			// The five loads are handed to TaskManager.Wait. GetAuthorizations replaces the
			// authorization cache, so constructor-supplied codes are lost after this call.
			var taskManager = new TaskManager();

			taskManager.Wait(GetValidTripTypes, GetDriver, GetVehicle, GetApprovalLevels, GetAuthorizations);
		}

		/// <summary>
		/// Logout and reset all stored information
		/// </summary>
		public override void Logout()
		{
			base.Logout();
			// TripCache is null before Initialise and after an earlier logout, hence the guard.
			if (TripCache != null)
			{
				TripCache.Clear();
				TripCache = null;
			}
			// Reset in place, so the same cache object is used again on the next login.
			vehicleCache.Reset();
		}

		/// <summary>
		///  Get the registration dealer from the server and store it
		/// </summary>
		public void GetDealer()
		{
			if (IsDemoAccount)
			{
				// Demo accounts get a fixed local dealer and never contact the server.
				Dealer = new Dealer(new API.ServiceModel.Dealer { Name = Words.DemoDealerName });
			}
			else
			{
				var vehicle = GetDefaultVehicle();
				if (vehicle == null)
				{
					// With no vehicle there is no dealer to fetch, and the previous Dealer value
					// is kept.
					return;
				}
				var dealerDto = VehicleService.GetDealer(CurrentSession, vehicle.Id, true);
				Dealer = new Dealer(dealerDto);
				// The Dealer is stored before the throw, so callers catching NoDealerSetException
				// can still read it.
				if (Dealer.Default || !Dealer.SetByUser)
				{
					throw new NoDealerSetException("No dealer is set yet for this vehicle.");
				}
			}
		}

		/// <summary>
		/// Retrieve the list of car dealers provided by the server
		/// </summary>
		/// <returns>List of available car dealers</returns>
		public List<Dealer> GetDealers()
		{
			return VehicleService.GetDealers(CurrentSession, true).Select(d => new Dealer(d)).ToList();
		}

		/// <summary>
		/// Attach/Select a registration dealer to this driver
		/// </summary>
		/// <param name="dealer">The dealer</param>
		public void SetDealer(Dealer dealer)
		{
			var vehicle = GetDefaultVehicle();
			// Throws NullReferenceException when the driver has no vehicle. GetDealer checks for
			// this, but this method does not.
			var dealerDto = VehicleService.SetDealer(dealer.Id, vehicle.Id, CurrentSession, true);
			Dealer = new Dealer(dealerDto);
		}

		/// <summary>
		/// Detach a vehicle from the user's account
		/// </summary>
		public void DetachVehicle()
        {
			var vehicle = GetDefaultVehicle();
			VehicleService.DetachVehicle(vehicle.Id, CurrentSession, true);
			// The vehicle cache is refreshed here, so GetVehicles no longer returns the detached
			// vehicle.
			vehicleCache.Refresh();
			TripCache.Clear();
        }

		/// <summary>
		/// Erase all trip data stored for this driver
		/// </summary>
		public override void EraseTripData()
		{
			base.EraseTripData();
			// The server erase runs first. If it throws, the local trip cache is kept.
			TripCache.Clear();		
		}

		/// <summary>
		/// Send the trip report to the driver's email address
		/// </summary>
		/// <param name="fromDate">Trips are selected from this date</param>
		/// <param name="toDate">Trips are selected till this date</param>
		/// <param name="reportType">The type of report to send</param>
		/// <param name="reportFileType">The file type/format of the report. PDF or Excel.</param>
		public void SendTripReport(DateTimeOffset fromDate, DateTimeOffset toDate, SupportedReport reportType, SupportedReportFormat reportFileType)
		{
			TripService.SendTripReport(fromDate, toDate, reportType, reportFileType, CurrentSession, true);
		}

		private void GetVehicle()
		{
			var vehicle = GetDefaultVehicle(true);
			if (vehicle != null)
			{
				// CurrentSession must be set, because its credential store receives the plate.
				CurrentSession.CredentialStore.SaveVehicleLicensePlate(vehicle.LicensePlate);
			}
			else if (ServerSettings.AppClientType == ServerSettings.ClientType.MijnTeltara)
			{
				throw new NoVehicleAttachedException();
			}
		}

		#endregion
	}


	public class DrivingStyle
	{
		public decimal Score { get; set; }

		public decimal MaxSpeed { get; set; }

		public decimal AvgSpeed { get; set; }

		public int AccelerationRating
		{
			get;
			set;
		}

		public int DecelerationRating { get; set; }

		public DrivingStyle()
		{

		}

		public DrivingStyle(API.ServiceModel.DrivingStyle dto)
		{
			CopyFrom(dto);
		}

		public API.ServiceModel.DrivingStyle ToDto()
		{
			return new API.ServiceModel.DrivingStyle
			{
				Score = Score,
				MaxSpeed = MaxSpeed,
				AvgSpeed = AvgSpeed,
				AccelerationRating = AccelerationRating,
				DecelerationRating = DecelerationRating,
			};
		}

		private void CopyFrom(API.ServiceModel.DrivingStyle dto)
		{
			if (dto != null)
			{
				Score = dto.Score;
				MaxSpeed = dto.MaxSpeed;
				AvgSpeed = dto.AvgSpeed;
				AccelerationRating = dto.AccelerationRating;
				DecelerationRating = dto.DecelerationRating;
			}
		}
	}

	public class MeasurementData
	{
		public MeasurementData(API.ServiceModel.VehicleData dto)
		{
			CopyFrom(dto);
		}


		public string SignalName
		{
			get;
			set;
		}

        public int SignalId { get; set; }

        /// <summary>
        /// Ids that are not defined in KnownSignal map to null, so comparisons with a known signal
        /// are false rather than throwing.
        /// </summary>
        public KnownSignal? Signal => Enum.IsDefined(typeof(KnownSignal), SignalId)
            ? (KnownSignal)(SignalId)
            : (KnownSignal?)null;

        public string Value
		{
			get;
			set;
		}

		public decimal? ValueDecimal
		{
			get;
			set;
		}

		public bool BoolValue
		{
			get
			{
			    // The decimal is truncated toward zero before the test, so 0.7 gives false and 1.2
			    // gives true. A null value gives false.
			    return ValueDecimal.HasValue && (int)ValueDecimal.Value != 0;
			}
		}

        public UnitType? UnitType
		{
			get;
			set;
		}

		private void CopyFrom(API.ServiceModel.VehicleData dto)
		{
			// The dto must not be null, unlike DrivingStyle.CopyFrom, which ignores a null dto.
			SignalName = dto.SignalName;
			SignalId = dto.SignalId;
			Value = dto.Value;
			ValueDecimal = dto.ValueDecimal;
			UnitType = dto.UnitType;
		}
	}
}
