/*
 * Backs the car screen. The constructor takes the driver's default vehicle, pushes its details to
 * the view at once and starts a background reload. The reload fetches the vehicle again, then
 * TaskManager.Wait runs four loaders for measurement data, maintenance, signal values and fuel
 * remainder. Each loader stores its results in fields and calls UpdateView, so the screen fills in
 * piece by piece. UpdateView takes its state from fields and the current vehicle, so any loader
 * may call it, and each unmeasured value reaches the view with its measured flag.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
	public class MyCar : BaseViewModel
	{
		private readonly Driver driver;
		private Vehicle vehicle;

		public IMyCarView View { get; set; }

		private bool isElectric;
        // Following properties are set when vehicle is set
		private string brandAndModel;
		private string type;
		private string licensePlate;
		private string year;
		private string fuelType;
		private string emission;
        // Following values are set when latest measurement data is set, or when car view is shown
		private bool fuelLevelMeasured;
		private double fuelLevel;
		/// <summary>
		/// Preformatted text that includes the unit. It starts as "0 km" and is rebuilt by
		/// GetFuelRemainder in the chosen distance unit.
		/// </summary>
		private string drivingRange = "0 km";
		private bool drivingRangeMeasured;
		private bool brakeMeasured;
		private bool brake;
		private bool lockedMeasured;
		private bool locked;
		// Car systems
		private int systemsStatus;
		/// <summary>
		/// Whole kilometres, floored by GetMaintenanceInfo and converted for display in UpdateView.
		/// </summary>
		private decimal mileage;


		public MyCar(Driver d, IMyCarView v, TaskManager m = null) : base(v, m)
		{
			View = v;
			driver = d;
			vehicle = driver.GetDefaultVehicle(false);
			isElectric = vehicle.IsElectric();
			View.SetIsElectric(isElectric);
			UpdateView();
			StartFetchingData();
		}

		/// <summary>
		/// Vehicle-derived fields are refreshed only when a vehicle is present. Otherwise earlier
		/// values stay, and any field that is still null shows its placeholder.
		/// </summary>
		public void UpdateView()
		{
			// Holds two ordered groups, technical specifications and performance. It stays empty
			// when there is no vehicle.
			var carDetails = new List<OrderedDictionary>();

			if (vehicle != null)
			{
				brandAndModel = vehicle.BrandAndModel;
				type = vehicle.Type;
				licensePlate = vehicle.LicensePlate;
				year = vehicle.ManufacturedYear == null ? "-" : vehicle.ManufacturedYear.ToString();
				fuelType = vehicle.FuelString;
				// Rounded to a whole number, so 112.6 is shown as 113.
				emission = vehicle.Co2Emission == null ? "-" : vehicle.Co2Emission.Value.ToString("0");
				// Technical data
				var technicalSpecifications = new OrderedDictionary();
				carDetails.Add(technicalSpecifications);
				technicalSpecifications.Add(Words.Brand, vehicle.Brand ?? Words.Unknown);
				technicalSpecifications.Add(Words.Model, vehicle.Model ?? Words.Unknown);
				technicalSpecifications.Add(Words.Type, vehicle.Type ?? Words.Unknown);
				technicalSpecifications.Add(Words.Fuel, vehicle.FuelString);
				technicalSpecifications.Add(Words.ManufacturedYear, vehicle.ManufacturedYear == null ? Words.Unknown : vehicle.ManufacturedYear.ToString());
				technicalSpecifications.Add(Words.APK, vehicle.Apk == null ? Words.Unknown : vehicle.Apk.Value.ToString("dd-MM-yyyy"));
				// Performance
				var performance = new OrderedDictionary();
				carDetails.Add(performance);
				performance.Add(Words.TopSpeed, vehicle.TopSpeed == null ? Words.Unknown : UnitConverter.ConvertFromKmPerHourToMPH(vehicle.TopSpeed.Value).ToString("0") + " " + DistanceUnit.GetSpeedUnitNameAbbreviation());
				// The stored value is divided by ten, so 85 is shown as "8.5 s".
				performance.Add(DistanceUnit.GetAccelerationRange(), vehicle.Acceleration == null ? Words.Unknown : (vehicle.Acceleration.Value/10m).ToString("0.0") + " s");
			}
		   View.SetIsElectric(isElectric);
			View.SetBrandAndModel(brandAndModel ?? Words.Unknown);
			View.SetType(type ?? Words.Unknown);
			View.SetLicensePlate(licensePlate ?? "00-000-0");
			View.SetYear(year ?? "????");
			View.SetFuelType(fuelType ?? Words.Unknown);
			View.SetEmission(emission ?? "???");
			View.SetFuelLevel(fuelLevelMeasured, fuelLevel);
			View.SetDrivingRange(drivingRangeMeasured, drivingRange);
			View.SetBrakeLockSystemStatus(brakeMeasured, brake, lockedMeasured, locked, systemsStatus);
			View.SetMileage(UnitConverter.ConvertFromKm(mileage, false));
			View.SetCarDetails(carDetails);
		}

		public void Refresh()
		{
			StartFetchingData();
		}

		public void ShowSystems()
		{
			View.NavigateToSystems();
		}

		private void StartFetchingData()
		{
			LoadDataInBackground(View, () =>
			{
				vehicle = driver.GetDefaultVehicle(true);
				// Each loader reads vehicle.Id, so the vehicle must be reassigned before this
				// call.
				TaskManager.Wait(GetLatestMeasurementData, GetMaintenanceInfo, GetSignalValues, GetFuelRemainder);
			}, driver);
		}

		private void GetLatestMeasurementData()
		{
			var measurementData = driver.GetLatestMeasurementData(vehicle.Id);
			brakeMeasured = measurementData.HandbrakeMeasured();
			brake = measurementData.HandbrakeOn();
			lockedMeasured = measurementData.VehicleLockedMeasured();
			locked = measurementData.VehicleLocked();
			UpdateView();
		}

		private void GetMaintenanceInfo()
		{
			var maintenanceInfo = driver.GetMaintenanceInfo(vehicle.Id);
			mileage = System.Math.Floor(maintenanceInfo.Mileage);
			UpdateView();
		}

		private void GetSignalValues()
		{
			var signalValues = driver.GetSignalValues(vehicle.Id);
			// Reports the highest SignalRange over all signals and counts a missing range as 0.
			// Ranges 1, null and 3 give a status of 3, and an empty list gives 0.
			systemsStatus = signalValues.Count == 0
				? 0
				: signalValues.Max(sv => sv.SignalRange ?? 0);
			UpdateView();
		}

		private void GetFuelRemainder()
		{
			var fuelRemainder = driver.GetFuelRemainder(vehicle.Id);
			drivingRangeMeasured = fuelRemainder.MileageLeft != null;
			// The remaining range is converted from km and truncated to an int before the unit
			// abbreviation is appended. Without a measurement it reads as 0.
			drivingRange = (drivingRangeMeasured ? (int)UnitConverter.ConvertFromKm(fuelRemainder.MileageLeft.Value, false) : 0) + " " + DistanceUnit.GetDistanceUnitNameAbbreviation();
			View.SetDrivingRange(drivingRangeMeasured, drivingRange);
			fuelLevelMeasured = fuelRemainder.FuelLeft != null;
			fuelLevel = fuelLevelMeasured ? FuelLevelHelper.CalculateFuelLevel(fuelRemainder.FuelLeft.Value) : 0;
			UpdateView();
		}
	}
}
