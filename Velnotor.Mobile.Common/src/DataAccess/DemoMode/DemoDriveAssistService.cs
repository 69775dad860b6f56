/*
 * Serves fixed drive-assist data without a network: the three public calls block for 200 ms before
 * returning hard-coded values, while the explicitly implemented third-party lookup returns at
 * once. Dates are computed from DateTime.Today at call time, so they move with the calendar
 * instead of being stored.
 */
using Velnotor.API.ServiceModel;
using System;
using Velnotor.API.ServiceModel.DriveAssist;

namespace Velnotor.Mobile.Common.DataAccess.DemoMode
{
    public sealed class DemoDriveAssistService : IDriveAssistService {
        /// <summary>
        /// Session, vehicleId and retry are ignored; every call builds a new object, so a caller
        /// may change it without affecting later results.
        /// </summary>
        public VehicleMaintenance GetMaintenanceInfo(Session session, ulong vehicleId, bool retry = true) {
            SimulateNetworkDelay();
            return new VehicleMaintenance {
                Mileage = 169447,
                MntncMileage = 174543,
                LastMntncDate = DateTime.Today.AddDays(-300),
                NextMntncDate = DateTime.Today.AddDays(60),
                UseMntncDate = DateTime.Today.AddDays(60),
                ApkDate = DateTime.Today.AddDays(90),
                MntncLocName = "Karel Bont",
                MntncLocPlace = "Bondstraat 1, 1234AB Bontstad",
                MntncLocUrl = "",
                MntncLocPhoneNumber = "31000000000",
            };
        }

        public string GetRoadsideAssistancePhoneNumber(Session session, bool retry = true) {
            SimulateNetworkDelay();
            return "31000000000";
        }

        public GeneralAssistanceInformation GetGeneralAssistanceInfo(Session session, bool retry = true) {
            SimulateNetworkDelay();
            return new GeneralAssistanceInformation {
                Name = String.Empty,
                TelephoneNumber = String.Empty
            };
        }

        void SimulateNetworkDelay() {
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IDriveAssistService
        /// reference; unlike the other members it skips the simulated delay.
        /// </summary>
        ThirdPartyInformation IDriveAssistService.GetThirdPartyInformation(Session session, bool retry) {
            return new ThirdPartyInformation {
                FleetName = String.Empty,
                LeaseCompanyName = String.Empty,
                MobilityBudgetName = String.Empty
            };
        }
    }
}
