/*
 * Declares the parking request and response messages and binds each one to a route and HTTP verb.
 * Exception zones can be listed, read, created or updated, and deleted by type name. Other
 * messages cover the latest parking session, alert settings, and storing, replacing, deleting or
 * checking an authorization token. Classes marked DataContract expose only their DataMember
 * properties on the wire, under the camelCase names held in private constants. The two alert
 * toggles share one abstract base for their Enabled flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Velnotor.API.Mobile.ServiceModel.DriveAssist;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
	/// <summary>
	/// Lists all exception zones in one response, built on the request base that has no pagination.
	/// </summary>
	[Route("/parkingZones/exceptions", "GET")]
	public sealed class ExceptionZoneCollectionRequest : GetCollectionRequestWithoutPagination<ExceptionZone,
		ExceptionZoneCollectionResponse>
	{
		public override string ToString()
		{
			return "ExceptionZoneCollectionRequest";
		}
	}

	public sealed class ExceptionZoneCollectionResponse : GetCollectionResponse<ExceptionZone>
	{
		/// <summary>
		/// Starts as an empty page: page number 1, page size 0, total 0.
		/// </summary>
		public ExceptionZoneCollectionResponse()
			: this(new List<ExceptionZone>(), 1, 0, 0)
		{
		}

		public ExceptionZoneCollectionResponse(IEnumerable<ExceptionZone> collection, int pageNumber, int pageSize,
			int totalItemCount)
			: base(collection, pageNumber, pageSize, totalItemCount)
		{
		}
	}

    /// <summary>
    /// The path segment binds to ExceptionZoneTypeName. The GET request further down uses the same
    /// path, so only the verb separates deleting from reading.
    /// </summary>
    [Route("/parkingZones/exceptions/{ExceptionZoneTypeName}", "DELETE")]
    public sealed class ExceptionZoneDeleteRequest : IReturnVoid
    {
        public string ExceptionZoneTypeName { get; set; }

        public override string ToString()
        {
            return "ExceptionZoneDeleteRequest: ExceptionZoneTypeName = " +
                   ExceptionZoneTypeName;
        }
    }
	
	[Route("/parkingZones/exceptions/{ExceptionZoneTypeName}", "GET")]
	public sealed class ExceptionZonePkRequest : GetRequest<ExceptionZone, ExceptionZoneResponse>
	{
		/// <summary>
		/// Filled from the route segment with the same name.
		/// </summary>
		public string ExceptionZoneTypeName { get; set; }

		public override string ToString()
		{
			return "ExceptionZonePkRequest: ExceptionZoneTypeName = " +
			       ExceptionZoneTypeName;
		}
	}

	public sealed class ExceptionZoneResponse : GetResponse<ExceptionZone>
	{
		public ExceptionZoneResponse()
		{
		}

		public ExceptionZoneResponse(ExceptionZone exceptionZone) : base(exceptionZone)
		{
		}
	}

	/// <summary>
	/// A POST and a PUT to the same path both bind to this class, and the changed zone comes back
	/// in an ExceptionZoneResponse.
	/// </summary>
	[DataContract]
	[Route("/parkingZones/exceptions", "POST PUT")]
	public sealed class ExceptionZoneUpdateRequest : GetRequest<ExceptionZone, ExceptionZoneResponse>
	{
		/// <summary>
		/// These constants fix the JSON keys, so renaming a property does not change what clients
		/// send.
		/// </summary>
		private const string MapExceptionZoneTypeName = "exceptionZoneTypeName";
		private const string MapLatitude = "latitude";
		private const string MapLongitude = "longitude";
		private const string MapRadius = "radius";

		[DataMember(Name = MapExceptionZoneTypeName)]
		public string ExceptionZoneTypeName { get; set; }

		[DataMember(Name = MapLatitude)]
		public double Latitude { get; set; }

		[DataMember(Name = MapLongitude)]
		public double Longitude { get; set; }

		[DataMember(Name = MapRadius)]
		public int Radius { get; set; }

		public override string ToString()
		{
			return $"ExceptionZoneUpdateRequest: ExceptionZoneTypeName = {ExceptionZoneTypeName}, Latitude = {Latitude}, Longitude = {Longitude}, Radius = {Radius};";
		}
	}

    /// <summary>
    /// Takes no parameters and is answered with a ParkingStatusResponse.
    /// </summary>
    [Route("/parkingSessions/latest", "GET")]
    public sealed class LatestParkingSessionRequest : GetRequest<ParkingStatus, ParkingStatusResponse>
    {
       public override string ToString()
        {
            return "LatestParkingSessionRequest";
        }
    }

    /// <summary>
    /// Reads the push notification settings through the GET verb on /alerts. The two PUT routes
    /// under /alerts change single toggles.
    /// </summary>
    [Route("/alerts", "GET")]
	public sealed class ParkingPushNotificationSettingsRequest : GetRequest<ParkingPushNotificationSetting,
		ParkingPushNotificationSettingsResponse>
	{
		public override string ToString()
		{
			return "ParkingPushNotificationSettingsRequest";
		}
	}

	public sealed class ParkingPushNotificationSettingsResponse : GetResponse<ParkingPushNotificationSetting>
	{
		public ParkingPushNotificationSettingsResponse()
		{
		}

		public ParkingPushNotificationSettingsResponse(
			ParkingPushNotificationSetting pushNotificationSetting) : base(
			pushNotificationSetting)
		{
		}
	}

	/// <summary>
	/// Holds the Enabled flag shared by the alert update requests. The class is abstract and has no
	/// route, so only its subclasses bind to routes.
	/// </summary>
	[DataContract]
	public abstract class ParkingPushNotificationSettingsUpdateRequest
	{
		private const string MapEnabled = "enabled";

		[DataMember(Name = MapEnabled)]
		public bool Enabled
		{
			get;
			set;
		}
	}

    /// <summary>
    /// Removes the stored token; the request has no fields and returns no body.
    /// </summary>
    [Route("/tokens", "DELETE")]
    public sealed class TokenDeleteRequest : IReturnVoid
    {
        public override string ToString()
        {
            return "TokenDeleteRequest";
        }
    }

    /// <summary>
    /// Stores a token together with a vehicle licence plate and a redirect URL, each read from the
    /// key named in the constants below.
    /// </summary>
    [DataContract]
    [Route("/tokens", "POST")]
    public sealed class TokenStoreRequest : IReturnVoid
    {
        private const string MapToken = "parkMobileAuthorizationCode";
        private const string MapVehicleLicensePlate = "vehicleLicencePlate";
        private const string MapRedirectUrl = "redirectUrl";

        [DataMember(Name = MapToken)]
        public string Token { get; set; }

        [DataMember(Name = MapVehicleLicensePlate)]
        public string VehicleLicencePlate { get; set; }

        [DataMember(Name = MapRedirectUrl)]
        public string RedirectUrl { get; set; }

        public override string ToString()
        {
            // The token itself is left out; only the plate and the redirect URL are printed.
            return "TokenStoreRequest: VehicleLicencePlate = " + VehicleLicencePlate + "; RedirectUrl = " + RedirectUrl;
        }
    }

    [DataContract]
	[Route("/tokens", "PUT")]
	public sealed class TokenUpdateRequest : IReturnVoid
	{
		/// <summary>
		/// TokenUpdateRequest has its own key constant, so Token binds only when the client uses
		/// this exact key.
		/// </summary>
		private const string MapToken = "parkMobileAutorizationCode";
		private const string MapRedirectUrl = "redirectUrl";

		/// <summary>
		/// A PUT replaces the token and the redirect URL, but no licence plate is sent.
		/// </summary>
		[DataMember(Name = MapToken)]
		public string Token { get; set; }

		[DataMember(Name = MapRedirectUrl)]
		public string RedirectUrl { get; set; }

		public override string ToString()
		{
			return "TokenUpdateRequest: RedirectUrl = " + RedirectUrl;
		}
	}

	/// <summary>
	/// DataContractAttribute is not inherited, so each subclass repeats it to keep the "enabled"
	/// mapping of its base.
	/// </summary>
	[DataContract]
	[Route("/alerts/paymentNeeded", "PUT")]
	public sealed class ParkingPaymentNeededAlertUpdateRequest : ParkingPushNotificationSettingsUpdateRequest
	{
		public override string ToString()
		{
			return $"ParkingPaymentNeededAlertUpdateRequest: Enabled = {Enabled};";
		}
	}

	[DataContract]
	[Route("/alerts/parkingSessionStopped", "PUT")]
	public sealed class ParkingStoppedAlertUpdateRequest : ParkingPushNotificationSettingsUpdateRequest
	{
		public override string ToString()
		{
			return $"ParkingStoppedAlertUpdateRequest: Enabled = {Enabled};";
		}
	}

	/// <summary>
	/// A HEAD response carries no body, so the result reaches the client only through the status
	/// and headers.
	/// </summary>
	[Route("/tokens", "HEAD")]
	public sealed class TokenExistRequest : GetRequest
	{
		public override string ToString()
		{
			return "TokenExistRequest";
		}
	}

    /// <summary>
    /// Requests user settings with an optional name and a list of values, sent under the keys
    /// "name" and "values".
    /// </summary>
    [DataContract]
    [Route("/settings", "GET")]
    public class UserSettingsRequest : GetCollectionRequest<UserSetting, UserSettingsResponse>
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "values")]
        public List<string> Values { get; set; }

        public override string ToString()
        {
            return "[UserSettingsRequest]";
        }
    }
}
