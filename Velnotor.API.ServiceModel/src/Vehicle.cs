/*
 * A vehicle with its identity (plate, brand, model, type, colour), fuel type and option,
 * performance and emission figures, mileage, Apk date, lease contract and feature flags.
 */
using System;

namespace Velnotor.API.ServiceModel
{
    public class Vehicle : CommonDtoBase<Vehicle>
    {
        public ulong Id { get; set; }
        public string LicensePlate { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public string Type { get; set; }
        public string Colour { get; set; }
        public int? CarNumber { get; set; }
        public int? ManufacturedYear { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays null rather than reading as an enum member; neither
        /// enum has a member 0.
        /// </summary>
        public FuelType? FuelType { get; set; }
        public FuelOption? FuelOption { get; set; }
        /// <summary>
        /// Not nullable, so a missing value reads as 0.
        /// </summary>
        public uint FuelTankCapacity { get; set; }
        public decimal? Acceleration { get; set; }
        public decimal? TopSpeed { get; set; }
        public decimal? Co2Emission { get; set; }
        public decimal? Mileage { get; set; }
        public decimal? DrivingRange { get; set; }
        public DateTime? Apk { get; set; }
        public string LeaseContractId { get; set; }
        public bool IsPartOfFleet { get; set; }
        public bool IsConnectedCar { get; set; }
        public bool SuppressPositionInPrivateMode { get; set; }
        public bool MobilityService { get; set; }
        public bool HasHardwareLogbookModeSwitch { get; set; }
        public bool IsRosettaDeviceType { get; set; }
    }
}
