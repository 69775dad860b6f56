/*
 * Wraps a backend vehicle record as the app's model. The constructor copies the DTO through
 * CopyFrom, which title-cases brand and model, trims the type and upper-cases the plate, using
 * Words.Unknown or INVALID_LICENSE_PLATE for blank values. Most properties have private setters,
 * so outside the class only the four device flags can change after construction. BrandAndModel and
 * FuelString turn stored values into display text, and ToDto builds a new DTO from the current
 * properties.
 */
using System;
using System.Globalization;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// Vehicle data.
    /// </summary>
    public sealed class Vehicle
    {
        public ulong Id { get; private set; }
        public string LicensePlate { get; private set; }
        public decimal? Mileage { get; private set; }
        public int? CarNumber { get; private set; }
        public string Brand { get; private set; }
        public string Model { get; private set; }
        public string Type { get; private set; }
        public int? ManufacturedYear { get; private set; }
        public decimal? TopSpeed { get; private set; }
        public decimal? Acceleration { get; private set; }
        public decimal? Co2Emission { get; private set; }
        public FuelType? FuelType { get; private set; }
        /// <summary>
        /// Kept private: IsHybrid is its only reader, and ToDto does not copy it back.
        /// </summary>
        private FuelOption? fuelOption;
        /// <summary>
        /// Not nullable, so a vehicle built from a null dto reports 0.
        /// </summary>
        public uint FuelTankCapacity { get; private set; }
        public string LeaseContractId { get; private set; }
        public DateTime? Apk { get; private set; }
        public decimal? DrivingRange { get; private set; }
        public string Colour { get; private set; }
        public bool MobilityService { get; private set; }
        public bool IsPartOfFleet { get; private set; }
        public bool SuppressPositionInPrivateMode { get; set; }
        public bool HasHardwareLogbookModeSwitch { get; set; }
        public bool IsRosettaDeviceType { get; set; }
        public bool IsConnectedCar { get; set; }

        /// <summary>
        /// A null dto is accepted and leaves every property at its default: Id 0, strings null,
        /// nullables empty and flags false.
        /// </summary>
        public Vehicle(API.ServiceModel.Vehicle dto)
        {
            CopyFrom(dto);
        }

        public string BrandAndModel
        {
            get
            {
                // Both parts must be non-blank, otherwise the whole result is Words.Unknown. For
                // example, Brand "Abc" and Model "Xyz" give "Abc Xyz", while a null Brand gives
                // Words.Unknown.
                return (!string.IsNullOrWhiteSpace(Brand) && !string.IsNullOrWhiteSpace(Model))
                    ? Brand + " " + Model
                    : Words.Unknown;
            }
        }

        public string FuelString
        {
            get
            {
                if (!FuelType.HasValue)
                    return Words.Unknown;

                // Each listed fuel type maps to its own lettered Words entry. Any enum value not
                // listed falls through to Words.Unknown, the same as a missing FuelType.
                switch (FuelType.Value)
                {
                    case API.ServiceModel.FuelType.Other:
                        return Words.FuelA;
                    case API.ServiceModel.FuelType.Diesel:
                        return Words.FuelB;
                    case API.ServiceModel.FuelType.LPG:
                        return Words.FuelC;
                    case API.ServiceModel.FuelType.Methanol:
                        return Words.FuelD;
                    case API.ServiceModel.FuelType.Electric:
                        return Words.FuelE;
                    case API.ServiceModel.FuelType.CNG:
                        return Words.FuelG;
                    case API.ServiceModel.FuelType.Hydrogen:
                        return Words.FuelH;
                    case API.ServiceModel.FuelType.Gasoline:
                        return Words.FuelL;
                    case API.ServiceModel.FuelType.Super:
                        return Words.FuelS;
                    case API.ServiceModel.FuelType.Bioethanol:
                        return Words.FuelW;
                    default:
                        return Words.Unknown;
                }
            }
        }

        /// <summary>
        /// Reads FuelType, while IsHybrid reads the separate fuel option, so both can be true for
        /// the same vehicle.
        /// </summary>
        public bool IsElectric()
        {
            return FuelType.HasValue && FuelType.Value == API.ServiceModel.FuelType.Electric;
        }

        public bool IsHybrid()
        {
            return fuelOption.HasValue && fuelOption.Value == API.ServiceModel.FuelOption.Hybrid;
        }

        /// <summary>
        /// Copies back fewer fields than CopyFrom reads: fuel option, tank capacity, colour and
        /// mobility service keep the new DTO's defaults. Brand, model, type and plate go out in
        /// their normalised form, including any Words.Unknown or INVALID_LICENSE_PLATE.
        /// </summary>
        public API.ServiceModel.Vehicle ToDto()
        {
            return new API.ServiceModel.Vehicle
            {
                Id = Id,
                LicensePlate = LicensePlate,
                Mileage = Mileage,
                CarNumber = CarNumber,
                Brand = Brand,
                Model = Model,
                Type = Type,
                ManufacturedYear = ManufacturedYear,
                TopSpeed = TopSpeed,
                Acceleration = Acceleration,
                Co2Emission = Co2Emission,
                FuelType = FuelType,
                LeaseContractId = LeaseContractId,
                DrivingRange = DrivingRange,
                Apk = Apk,
                IsPartOfFleet = IsPartOfFleet,
                SuppressPositionInPrivateMode = SuppressPositionInPrivateMode,
                HasHardwareLogbookModeSwitch = HasHardwareLogbookModeSwitch,
                IsRosettaDeviceType = IsRosettaDeviceType,
                IsConnectedCar = IsConnectedCar
            };
        }

        /// <summary>
        /// Uses the derived BrandAndModel and FuelString instead of the raw fields. Null nullable
        /// values format as empty text.
        /// </summary>
        public override string ToString()
        {
            return String.Format("[Vehicle {0}; LicensePlate: {1}, Mileage: {2}, CarNumber: {3}, Brand and model: {4}, Type: {5}, ManufacturedYear: {6}, TopSpeed: {7}, Acceleration: {8}, Co2Emission: {9}, FuelType: {10}, LeaseContractId: {11}]",
                Id, LicensePlate, Mileage, CarNumber, BrandAndModel, Type, ManufacturedYear, TopSpeed, Acceleration, Co2Emission, FuelString, LeaseContractId);
        }

        /// <summary>
        /// Does nothing for a null dto, so every property keeps its default.
        /// </summary>
        private void CopyFrom(API.ServiceModel.Vehicle dto)
        {
            if (dto != null)
            {
                Id = dto.Id;
                Mileage = dto.Mileage;
                CarNumber = dto.CarNumber;
                ManufacturedYear = dto.ManufacturedYear;
                TopSpeed = dto.TopSpeed;
                Acceleration = dto.Acceleration;
                Co2Emission = dto.Co2Emission;
                FuelType = dto.FuelType;
                fuelOption = dto.FuelOption;
                FuelTankCapacity = dto.FuelTankCapacity;
                LeaseContractId = dto.LeaseContractId;
                DrivingRange = dto.DrivingRange;
                Apk = dto.Apk;
                Colour = dto.Colour;
                MobilityService = dto.MobilityService;
                IsPartOfFleet = dto.IsPartOfFleet;
                SuppressPositionInPrivateMode = dto.SuppressPositionInPrivateMode;
                HasHardwareLogbookModeSwitch = dto.HasHardwareLogbookModeSwitch;
                IsRosettaDeviceType = dto.IsRosettaDeviceType;
                IsConnectedCar = dto.IsConnectedCar;

                // The text is lower-cased before title-casing because ToTitleCase leaves
                // all-capital words as they are. For example, " ABC TURBO " becomes "Abc Turbo".
                // The casing rules follow the device's current culture.
                Brand = string.IsNullOrWhiteSpace(dto.Brand) ? Words.Unknown : CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dto.Brand.ToLower().Trim());
                Model = string.IsNullOrWhiteSpace(dto.Model) ? Words.Unknown : CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dto.Model.ToLower().Trim());
                // Type is trimmed only, so its original casing is kept.
                Type = string.IsNullOrWhiteSpace(dto.Type) ? Words.Unknown : dto.Type.Trim();
                // " ab-12-cd " becomes "AB-12-CD". A null, empty or whitespace plate becomes
                // INVALID_LICENSE_PLATE.
                LicensePlate = string.IsNullOrWhiteSpace(dto.LicensePlate) ? INVALID_LICENSE_PLATE : dto.LicensePlate.ToUpper().Trim();
            }
        }

        /// <summary>
        /// Static and assignable, so CopyFrom writes whatever value the field holds at construction
        /// time.
        /// </summary>
        public static string INVALID_LICENSE_PLATE = "00-00-00";
    }
}
