/*
 * Wraps API service-model DTOs in mobile-side models. Each constructor passes the DTO to a private
 * CopyFrom that copies its fields, fills missing values with localized text from Words and derives
 * display strings. Warning signals pair a SignalDefinition with a SignalValue by CommunicationId,
 * and the definition turns a value's range into a status title and an icon name. Maintenance,
 * dealer, parking, approval and driving-style models add formatted values and selection rules for
 * the UI, and ApprovalState converts back to a DTO. Coordinate, held by Dealer, ParkingStatus and
 * RouteSegment, computes distances and destination points and builds map direction links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Velnotor.API.ServiceModel.DriveAssist;
using Velnotor.Mobile.Common.Util;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    public sealed class SignalDefinition
    {
        public SignalDefinition(WarningSignalDefinition dto)
        {
            CopyFrom(dto);
        }
		public ulong CommunicationId {get;set;}
		public string Name {get;set;}
		public string ErrorMsg {get;set;}
		public string WarningMsg {get;set;}
		public string TitleOk {get;set;}
		public string TitleNotOk {get;set;}
        /// <summary>
        /// Treats a null range and the NotAvailable range alike, returning the caller's text or, if
        /// none is given, Words.NotAvailable. Every other range except Ok maps to TitleNotOk, so
        /// warning and error ranges share one title.
        /// </summary>
        public string StatusTextForSignalRange(int? signalRange, string notAvailable = null)
	    {
            if (!signalRange.HasValue || signalRange.Value == (int)WarningSignalRange.NotAvailable)
                return notAvailable ?? Words.NotAvailable;
            if (signalRange.Value != (int) WarningSignalRange.Ok)
                return TitleNotOk;
            return TitleOk;
        }

        public string IconBaseName
	    {
	        get
	        {
	            // The map is rebuilt on every read. Several ids share an icon base, and an id not
	            // in the map gives "signal_icon_transparent".
	            var iconBaseMap = new Dictionary<ulong, string>
	            {
	                { 10, "battery" },
	                { 30, "lampen" },
	                { 20, "battery" },
	                { 40, "uitlaatgasstoring" },
	                { 50, "tirepressure" },
	                { 60, "remsysteem" },
	                { 70, "koeling" },
	                { 80, "motorolieniveau" },
	                { 90, "motoroliedruk" },
	                { 100, "roetfilter" },
	                { 110, "koeling" },
	                { 120, "koeling" },
	                { 130, "abs" },
	                { 140, "remsysteem_abs" },
	                { 150, "airbag" },
	                { 160, "epc" },
	                { 170, "esp" },
	                { 180, "voorgloeien" },
	                { 190, "remblokslijtage" },
	                { 200, "adblue" }
	            };
	            var iconBase = iconBaseMap.ContainsKey(CommunicationId) ? iconBaseMap[CommunicationId] : "transparent";
                return "signal_icon_" + iconBase;
	        }
	    }

        /// <summary>
        /// Builds the list in two passes. The first follows the order of values and keeps only
        /// values whose id has a definition, using the first definition with that id. The second
        /// appends each definition that has no value, paired with null, so the UI can list it
        /// without a reading. Two values with the same id each get a row with the same definition.
        /// A value with no matching definition is dropped.
        /// </summary>
        public static List<Tuple<SignalDefinition, SignalValue>> SortedSignalData(List<SignalDefinition> definitions, List<SignalValue> values)
        {
            var definedSignals = new List<Tuple<SignalDefinition, SignalValue>>();
            foreach (var value in values)
            {
                var definition = definitions.FirstOrDefault(d => d.CommunicationId == value.CommunicationId);
                if (definition != null)
                    definedSignals.Add(new Tuple<SignalDefinition, SignalValue>(definition, value));
            }

            foreach (var definition in definitions)
            {
                // Exists is checked against all values, matched or not, so a definition shows up
                // only once when it already has a value.
                if (!values.Exists(v => v.CommunicationId == definition.CommunicationId))
                    definedSignals.Add(new Tuple<SignalDefinition, SignalValue>(definition, null));
            }

            return definedSignals;
        }

        private void CopyFrom(WarningSignalDefinition dto)
        {
            CommunicationId = dto.Id;
			Name = dto.Name;
			ErrorMsg = dto.ErrorMsg;
			WarningMsg = dto.WarningMsg;
            TitleOk = dto.TitleOk;
            TitleNotOk = dto.TitleNotOk;
        }
    }
	
	/// <summary>
	/// Holds one reading of a warning signal, keyed by the same CommunicationId as its
	/// SignalDefinition.
	/// </summary>
	public sealed class SignalValue
    {
        /// <summary>
        /// The range of a signal that is in order.
        /// </summary>
        public const int SIGNAL_GREEN = (int)WarningSignalRange.Ok;

        public SignalValue(WarningSignal dto)
        {
            CopyFrom(dto);
        }
		public ulong CommunicationId {get;set;}
		public int? SignalRange {get;set;}

	    private void CopyFrom(WarningSignal dto)
	    {
			CommunicationId = dto.Id;
			// A discarded signal is forced to the Ok range, so StatusTextForSignalRange shows
			// TitleOk for it whatever range the DTO reported.
			SignalRange = dto.Discarded ? (int?)WarningSignalRange.Ok : dto.Range;
		}
	}

    public sealed class FuelRemainder
    {
        public FuelRemainder(API.ServiceModel.FuelRemainder dto)
        {
            CopyFrom(dto);
        }
        public decimal? FuelLeft { get; set; }
        public decimal? MileageLeft { get; set; }

        private void CopyFrom(API.ServiceModel.FuelRemainder dto)
        {
            // A null DTO leaves both values null and does not throw.
            FuelLeft = dto?.FuelLeft;
            MileageLeft = dto?.MileageLeft;
        }

    }

    public sealed class VehicleMaintenance
    {
        public VehicleMaintenance(API.ServiceModel.VehicleMaintenance dto)
        {
            CopyFrom(dto);
        }
        
        /// <summary>
        /// Fills the maintenance location URL template with URL-encoded customer and vehicle
        /// values. Null arguments become empty strings, so their placeholders are removed rather
        /// than filled with "null".
        /// </summary>
        public string MntncLocUrl(string licensePlate, string customerName, string email, 
                                string phone, string brand, string model)
        {
            // Returns null unless the raw template is present and starts with "http". This keeps
            // unset or non-web values from turning into a link.
            if (MntncLocUrlRaw == null || !MntncLocUrlRaw.StartsWith("http"))
                return null;

            licensePlate = licensePlate ?? string.Empty;
            customerName = customerName ?? string.Empty;
            email = email ?? string.Empty;
            phone = phone ?? string.Empty;
            brand = brand ?? string.Empty;
            model = model ?? string.Empty;

            return (MntncLocUrlRaw ?? string.Empty)
                .Replace("[:LicensePlate:]", WebUtility.UrlEncode(licensePlate))
                .Replace("[:CustomerName:]", WebUtility.UrlEncode(customerName))
                .Replace("[:Email:]", WebUtility.UrlEncode(email))
                .Replace("[:Phone:]", WebUtility.UrlEncode(phone))
                .Replace("[:Brand:]", WebUtility.UrlEncode(brand))
                .Replace("[:BrandType:]", WebUtility.UrlEncode(model))
                .Replace("[:CurrentKm:]", WebUtility.UrlEncode(Mileage.ToString("0"))); 
        }

        public decimal Mileage { get; set; }
        public decimal? MntncMileage { get; set; }
        public DateTime? LastMntncDate { get; set; }
        public DateTime? NextMntncDate { get; set; }
        public DateTime? UseMntncDate { get; set; }
        public DateTime? ApkDate { get; set; }
        public string MntncLocName { get; set; }
        public string MntncLocPlace { get; set; }
        /// <summary>
        /// Kept private so callers can only get the location URL through MntncLocUrl, with its
        /// placeholders filled in.
        /// </summary>
        private string MntncLocUrlRaw { get; set; }
        public string MntncLocPhoneNumber { get; set; }

        private void CopyFrom(API.ServiceModel.VehicleMaintenance dto)
        {
            Mileage = dto.Mileage;
            MntncMileage = dto.MntncMileage;
            LastMntncDate = dto.LastMntncDate;
            NextMntncDate = dto.NextMntncDate;
            UseMntncDate = dto.UseMntncDate;
            ApkDate = dto.ApkDate;
            MntncLocName = dto.MntncLocName;
            MntncLocPlace = dto.MntncLocPlace;
            MntncLocUrlRaw = dto.MntncLocUrl;
            MntncLocPhoneNumber = dto.MntncLocPhoneNumber;
        }
    }
 
    public sealed class Dealer
    {
        public Dealer(API.ServiceModel.Dealer dto)
        {
            CopyFrom(dto);
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string PhoneNumber { get; private set; }
        public string Url { get; private set; }
        public Address Address { get; private set; }
        public string MaintenanceUrl { get; private set; }
        public string EmailAddress { get; private set; }
        public bool IsMainBranch { get; private set; }
        public bool Default { get; private set; }
        public bool SetByUser { get; private set; }
        public Coordinate Location { get; private set; }
        public string NameAndCity { get; private set; }

        /// <summary>
        /// A dealer is selectable only with a non-empty name, a city, a location and Default false.
        /// A default dealer never qualifies because CopyFrom clears its location.
        /// </summary>
        public bool MayBeSelected()
        {
            return !string.IsNullOrEmpty(Name) && 
                   Address != null && Address.City != null && 
                   Location != null && 
                   !Default;
        }

        private void CopyFrom(API.ServiceModel.Dealer dto)
        {
            Id = dto.Id;
            Name = dto.Name;
            PhoneNumber = dto.PhoneNumber;
            Url = dto.Url;
            // A missing address is replaced by one whose city is Words.Unknown, so Address is
            // never null after construction. Its City can still be null if the DTO's address has
            // no city.
            Address = dto.Address ?? new Address() { City = Words.Unknown };
            MaintenanceUrl = dto.MaintenanceUrl;
            EmailAddress = dto.EmailAddress;
            IsMainBranch = dto.IsMainBranch;
            Default = dto.Default;
            SetByUser = dto.SetByUser;
            // The DTO's latitude and longitude are cast to double. A missing location stays null,
            // which makes MayBeSelected return false.
            Location = dto.Location != null ? new Coordinate((double)dto.Location.Latitude, (double)dto.Location.Longitude) : null;
            // Built before the Default branch below, so NameAndCity keeps the DTO's name and city
            // even for the default dealer.
            NameAndCity = Name + " " + Address.City;
            // The default dealer is shown as "no dealer selected yet", with an unknown city and no
            // location, instead of its real data.
            if (Default)
            {
                Name = Words.NoDealerSelectedYet;
                Address = new Address { City = Words.Unknown };
                Location = null;
            }
        }
    }

    /// <summary>
    /// One stretch of a route, flagged as a whole as speeding or not.
    /// </summary>
    public class RouteSegment
    {
        public RouteSegment(List<Coordinate> coordinates, bool speeding)
        {
            Coordinates = coordinates;
            Speeding = speeding;
        }

        public List<Coordinate> Coordinates { get; private set; }
        public bool Speeding { get; private set; }
    }


    public sealed class ParkingStatus
    {
        public int ParkingSessionId { get; private set;}
        public bool Parked { get; private set; }
        public DateTime? StartUtc { get; private set; }
        public DateTime? StopUtc { get; private set; }
        public DateTime? CurrentUtc { get; private set; }
        public string LocationName { get; private set; }
        public string ZoneNumber { get; private set; }
        public string TariffInfo { get; private set; }
        public string Price { get; private set; }
        public Coordinate Location { get; private set; }
        /// <summary>
        /// When a time is missing these fall back to today or now on the device clock. Stored UTC
        /// values are converted to local time before formatting.
        /// </summary>
        public string FormattedStartDate => (!StartUtc.HasValue ? DateTime.Today : StartUtc.Value.ToLocalTime()).ToString("d MMMM");
        public string FormattedStartTime => (!StartUtc.HasValue ? DateTime.Now : StartUtc.Value.ToLocalTime()).ToString("HH:mm");
        public string FormattedStopTime => (!StopUtc.HasValue ? DateTime.Now : StopUtc.Value.ToLocalTime()).ToString("HH:mm");
        /// <summary>
        /// A stopped session with a stop time measures stop minus start. An ongoing session
        /// measures from start to CurrentUtc, the server's time, not the device clock. Any other
        /// case gives zero. StartUtc, and CurrentUtc while parked, must be set or Value throws.
        /// </summary>
        public TimeSpan Duration
        {
            get
            {
                if (!Parked && StopUtc.HasValue)
                    return StopUtc.Value - StartUtc.Value;
                return Parked ? CurrentUtc.Value - StartUtc.Value : TimeSpan.Zero;
            }
        }
        /// <summary>
        /// Rounds up to a whole minute before formatting. For example, 90.2 minutes becomes 91 and
        /// shows as "01:31".
        /// </summary>
        public string FormattedDuration => TimeSpan.FromMinutes(Math.Ceiling(Duration.TotalMinutes)).ToString(@"hh\:mm");
        
        public ParkingStatus(API.ServiceModel.ParkingStatus dto)
        {
            CopyFrom(dto);
        }

        private void CopyFrom(API.ServiceModel.ParkingStatus dto)
        {
            // With a null DTO every property keeps its default, so strings and Location stay null.
            if (dto == null) return;
            ParkingSessionId = dto.ParkingSessionId;
            Parked = dto.Parked;
            StartUtc = dto.StartUtc;
            StopUtc = dto.StopUtc;
            CurrentUtc = dto.CurrentUtc;
            ZoneNumber = dto.ZoneNumber ?? Words.Unknown;
            LocationName = dto.LocationName ?? Words.Unknown;
            TariffInfo = dto.TariffInfo ?? Words.Unknown;
            // Shows the price with a euro sign and a decimal comma, for example "2.50" becomes "€
            // 2,50". A missing price shows "€ 0,00".
            Price = "€ " + (dto.Price ?? "0,00").Replace('.', ',');
            Location = new Coordinate(dto.Latitude, dto.Longitude);
        }
    }

    public sealed class GeneralAssistanceInformation
    {
        public GeneralAssistanceInformation(API.ServiceModel.DriveAssist.GeneralAssistanceInformation dto)
        {
            CopyFrom(dto);
        }
        public string Name { get; private set; }
        public string TelephoneNumber { get; private set; } 

        private void CopyFrom(API.ServiceModel.DriveAssist.GeneralAssistanceInformation dto)
        {
            Name = dto.Name;
            TelephoneNumber = dto.TelephoneNumber;
        }
    }

    public sealed class ThirdPartyInformation
    {
        public ThirdPartyInformation(API.ServiceModel.DriveAssist.ThirdPartyInformation dto)
        {
            CopyFrom(dto);
        }

        public string FleetName { get; private set; }
        public string LeaseCompanyName { get; private set; }
        public string MobilityBudgetName { get; private set; }

        private void CopyFrom(API.ServiceModel.DriveAssist.ThirdPartyInformation dto)
        {
            // A null DTO leaves all three names null.
            FleetName = dto?.FleetName;
            LeaseCompanyName = dto?.LeaseCompanyName;
            MobilityBudgetName = dto?.MobilityBudgetName;
        }
    }

    public static class AddressExtensions
    {
        /// <summary>
        /// Compares the five address fields with ordinal string equality, where two nulls count as
        /// equal. A null other gives false. The receiver itself must not be null, because its
        /// fields are read directly.
        /// </summary>
        public static bool IsEqual(this Address me, Address other)
        {
            return other != null &&
                string.Equals(me.Street, other.Street) &&
                string.Equals(me.PostalCode, other.PostalCode) &&
                string.Equals(me.City, other.City) &&
                string.Equals(me.State, other.State) &&
                string.Equals(me.Country, other.Country);
        }

        public static string ToDisplayableString(this Address me)
        {
            // A full address needs both street and city. Country is added only when present, using
            // the matching format string from Words.
            if (!string.IsNullOrEmpty(me.Street) && !string.IsNullOrEmpty(me.City))
            {
                return !string.IsNullOrEmpty(me.Country)
                    ? string.Format(Words.AddressFormat, me.Street, me.City, me.Country)
                    : string.Format(Words.AddressFormatNoCountry, me.Street, me.City);
            }
            
            // Without a usable street and city, the text explains the reverse-geocoding state. Any
            // status other than the two named ones, or no status at all, reads as "no address
            // found".
            if (me.ReverseGeocodingStatus != null)
            {
                switch (me.ReverseGeocodingStatus.Value)
                {
                    case ReverseGeocodingStatus.NoCoordinatesSet:
                        return Words.GeocodingFailedNoCoordinates;
                    case ReverseGeocodingStatus.NotYetRequested:
                        return Words.GeocodingNotYetCompleted;
                    default:
                        return Words.GeocodingFailedNoAddress;
                }
            }
            return Words.GeocodingFailedNoAddress;
        }
    }

    public class ApprovalLevel
    {
        public int Level { get; private set; }
        public string Name { get; set; }

        /// <summary>
        /// Builds a level locally from a name and number. The other constructor copies both values
        /// from the API DTO.
        /// </summary>
        public ApprovalLevel(string name, int level)
        {
            Level = level;
            Name = name;
        }

        public ApprovalLevel(API.ServiceModel.ApprovalLevel dto)
        {
            Level = dto.Level;
            Name = dto.Name;
        }
    }

    public class ApprovalState
    {
        /// <summary>
        /// Level 1 is the driver. Any higher level counts as a superior.
        /// </summary>
        public const int DriverApprovalLevel = 1;

        public ApprovalState(bool approved, int level = DriverApprovalLevel)
        {
            Approved = approved;
            Level = level;
        }

        /// <summary>
        /// True for an approval at level 1 or higher. For example, approved at level 2 makes both
        /// this and ApprovedBySuperior true, level 1 makes only this true, and level 0 or not
        /// approved makes neither true.
        /// </summary>
        public bool ApprovedByDriver
        {
            get
            {
                return Approved && Level >= DriverApprovalLevel;
            }
        }

        public bool ApprovedBySuperior
        {
            get
            {
                return Approved && Level > DriverApprovalLevel;
            }
        }

        public bool Approved { get; set; }
        public int Level { get; set; }


        /// <summary>
        /// Only the numeric level is sent back. The level's Name is not set in the DTO.
        /// </summary>
        public API.ServiceModel.ApprovalState ToDto()
        {
            return new API.ServiceModel.ApprovalState()
            {
                ApprovalLevel = new API.ServiceModel.ApprovalLevel() {Level = Level},
                Approved = Approved
            };
        }
    }


    public class AveragedDrivingStyle
    {

        public double Score { get; set; }
        public double AccScore { get; set; }
        public double DecScore { get; set; }

        public OptiDriveScore OptiDriveScore { get; set; }
        
        public int AccelerationRating { get; set; }
        public int DecelerationRating { get; set; }
        public int? Ranking { get; set; }

        public int? Total { get; set; }
        public double? ScoreAvg { get; set; }
        public double? ScoreMax { get; set; }
        
        /// <summary>
        /// Leaves every score at zero and the nullable fields null.
        /// </summary>
        public AveragedDrivingStyle()
        {   
        }

        public AveragedDrivingStyle(API.ServiceModel.AveragedDrivingStyle dto)
        {
            CopyFrom(dto);
        }

        
        private void CopyFrom(API.ServiceModel.AveragedDrivingStyle dto)
        {
            if (dto == null) return;
            // A missing score is stored as -1, keeping it apart from a real score of zero.
            Score = dto.Score ?? -1;
            AccScore = dto.AccScore;
            DecScore = dto.DecScore;
            // A nested score is wrapped in the mobile model only when the DTO has one. Otherwise
            // it stays null.
            OptiDriveScore = dto.OptiDriveScore != null ? new OptiDriveScore(dto.OptiDriveScore) : null;
            AccelerationRating = dto.AccelerationRating;
            DecelerationRating = dto.DecelerationRating;
            Ranking = dto.Ranking;
            Total = dto.Total;
            ScoreAvg = dto.ScoreAvg;
            ScoreMax = dto.ScoreMax;
        }
    }

    public class Coordinate
    {
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }

        public Coordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        /// <summary>
        /// Two coordinates are equal when they are close in distance, not when their values match
        /// exactly.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (Coordinate) obj;
            return DistanceInMetres(this, other) <= 0.01;//any difference less than a centimeter is neglectable
        }
        
        public override int GetHashCode() {
            return Latitude.GetHashCode() ^ Longitude.GetHashCode();
        }

        /// <summary>
        /// ToString uses the current culture, which may write a decimal comma. Commas are replaced
        /// with dots so the query parses as latitude,longitude.
        /// </summary>
        public string DirectionsGoogleMaps => "https://maps.google.com/maps?daddr=" + Latitude.ToString().Replace(",", ".") + "," + Longitude.ToString().Replace(",", ".");

        public string DirectionsAppleMaps => "https://maps.apple.com/maps?daddr=" + Latitude.ToString().Replace(",", ".") + "," + Longitude.ToString().Replace(",", ".");


        /// <summary>
        /// Takes latitudes and longitudes in degrees. Because Acos returns 0 to π, the result is
        /// never negative.
        /// </summary>
        public static double DistanceInMetres(Coordinate c1, Coordinate c2)
        {
            // Spherical law of cosines: the central angle in degrees times 60 gives nautical
            // miles, times 1.1515 gives statute miles, times 1609.344 gives metres. One degree is
            // 60 × 1.1515 × 1609.344 ≈ 111,189 m. For identical points, rounding can push the Acos
            // argument just above 1, so it is capped at 1.
            return Rad2deg(Math.Acos(Math.Min(1.0, Math.Sin(Deg2rad(c1.Latitude)) * Math.Sin(Deg2rad(c2.Latitude)) +
                   Math.Cos(Deg2rad(c1.Latitude)) * Math.Cos(Deg2rad(c2.Latitude)) * Math.Cos(Deg2rad(c1.Longitude - c2.Longitude))))) *
                   60 * 1.1515 * 1609.344;
        }

        /// <summary>
        /// Finds the point reached from firstLocation along a great circle with the given bearing,
        /// in degrees clockwise from north. Since the earth radius is 6371, the distance is taken
        /// in kilometres.
        /// </summary>
        public static Coordinate GetLocationAtDistanceFrom(Coordinate firstLocation, double bearing, double distance)
        {
            var earthRadius = 6371;
            var firstLatitude = Deg2rad(firstLocation.Latitude);
            var firstLongitude = Deg2rad(firstLocation.Longitude);
            var angularDistance = distance / earthRadius;
            var bearingRadians = Deg2rad(bearing);

            var secondLatitude = Math.Asin( Math.Sin(firstLatitude)*Math.Cos(angularDistance) + 
			      Math.Cos(firstLatitude)*Math.Sin(angularDistance)*Math.Cos(bearingRadians) );
            var deltaLongitude = Math.Atan2( Math.Sin(bearingRadians)*Math.Sin(angularDistance)*Math.Cos(firstLatitude), 
                             Math.Cos(angularDistance)-Math.Sin(firstLatitude)*Math.Sin(secondLatitude) );
            // Wraps longitude back into range by shifting by π, taking the remainder modulo 2π and
            // shifting back. For example, 181° becomes -179°.
            var secondLongitude = (firstLongitude + deltaLongitude + Math.PI) % (2 * Math.PI) - Math.PI;
            return new Coordinate(Rad2deg(secondLatitude), Rad2deg(secondLongitude));
        }

        /// <summary>
        /// Gives Words.Unknown when either point is missing. Distances under 1000 m show as zero.
        /// Longer ones are turned into kilometres and then into the user's distance unit with one
        /// decimal, for example 1500 m gives 1.5 km before conversion.
        /// </summary>
        public static string Distance(Coordinate c1, Coordinate c2)
        {
            if (c1 == null || c2 == null)
                return Words.Unknown;
            var distanceInMetres = DistanceInMetres(c1, c2);
            distanceInMetres = distanceInMetres < 1000 ? 0 : distanceInMetres/1000;

            return UnitConverter.ConvertFromKm((decimal) distanceInMetres, false).ToString("0.0") + DistanceUnit.GetDistanceUnitNameAbbreviation();
        }

        public static double LatitudeDeltaInMiles(double miles)
        {
            return MilesToLatitudeDegrees(miles);
        }

        public static double LongitudeDeltaInMiles(double miles, double atLatitude)
        {
            return MilesToLongitudeDegrees(miles, atLatitude);
        }

        /// <summary>
        /// Uses an earth radius of 3960 miles, and 57.2957… is 180/π. So about 69.1 miles gives one
        /// degree of latitude.
        /// </summary>
        private static double MilesToLatitudeDegrees(double miles)
        {
            return miles / 3960 * 57.29577951308232;
        }

        /// <summary>
        /// Expects the latitude in degrees, converted with π/180. A degree of longitude shrinks
        /// with cos(latitude), so at 60° the same 69.1 miles spans about 2 degrees.
        /// </summary>
        private static double MilesToLongitudeDegrees(double miles, double atLatitude)
        {
            var earthRadius = 3960 * Math.Cos(atLatitude * 0.017453292519943295);
            return miles / earthRadius * 57.29577951308232;
        }

        private static double Deg2rad(double deg)
        {
            return deg * Math.PI / 180;
        }

        private static double Rad2deg(double rad)
        {
            return rad / Math.PI * 180.0;
        }
    }
}
