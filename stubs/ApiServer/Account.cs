// A small working replacement of the mobile API server and its token endpoint: what the server
// holds for one driver's account, and for each of the driver's vehicles. Tests fill it and read it.
using System.Collections.Generic;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;

namespace Stubs.ApiServer
{
    public class Account
    {
        public string Company { get; set; } = string.Empty;
        public string Username { get; set; }
        public string Password { get; set; }
        public string EmailAddress { get; set; }

        public Driver Driver { get; set; } = new Driver();
        public List<Authorization> Authorizations { get; } = new List<Authorization>();
        public List<Trip> Trips { get; } = new List<Trip>();
        public List<VehicleState> Vehicles { get; } = new List<VehicleState>();
        public WayPoint LastKnownPosition { get; set; }
        public Address LastKnownAddress { get; set; }
        public List<string> PushTokens { get; } = new List<string>();
        public List<PNSPushNotification> Subscriptions { get; } = new List<PNSPushNotification>();
        public List<UserSetting> Settings { get; } = new List<UserSetting>();
        public List<ReportRequest> ReportRequests { get; } = new List<ReportRequest>();

        /// <summary>How often a password reset mail was asked for.</summary>
        public int PasswordResets { get; set; }

        /// <summary>Revoked: every API call answers 403 with err_app_access_revoked.</summary>
        public bool AccessRevoked { get; set; }

        /// <summary>Off: the averaged driving style answers 412 when the client asks for the check.</summary>
        public bool DrivingStyleEnabled { get; set; } = true;
    }

    public class VehicleState
    {
        public Vehicle Vehicle { get; set; }
        public List<WarningSignal> Signals { get; } = new List<WarningSignal>();
        public List<WarningSignalDefinition> SignalDefinitions { get; } = new List<WarningSignalDefinition>();
        public FuelRemainder FuelRemainder { get; set; }
        public VehicleMaintenance Maintenance { get; set; }
        public List<VehicleData> MeasuredData { get; } = new List<VehicleData>();
        public SupportInfo Support { get; set; }
    }
}
