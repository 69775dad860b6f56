/*
 * Simulates the drive-assist service with fixed sample data instead of server calls. Each method
 * ignores its session and retry arguments and builds a new object on every call. Dates are
 * computed from DateTime.Today, so they stay the same distance from the current day whenever they
 * are read.
 */
using System;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using VehicleMaintenance = Velnotor.API.ServiceModel.VehicleMaintenance;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public sealed class DriveAssistServiceStub: IDriveAssistService
	{
		/// <summary>
		/// Built relative to today: the last maintenance was 30 days ago, the next maintenance and
		/// its usage date are 60 days ahead, and the inspection date is 90 days ahead; vehicleId is
		/// ignored.
		/// </summary>
		public VehicleMaintenance GetMaintenanceInfo(Session session, ulong vehicleId, bool retry = true)
		{
		    return new VehicleMaintenance
		    {
                Mileage = 10000,
                MntncMileage = 11000,
		        LastMntncDate = DateTime.Today.AddDays(-30),
                NextMntncDate = DateTime.Today.AddDays(60),
                UseMntncDate = DateTime.Today.AddDays(60),
                ApkDate = DateTime.Today.AddDays(90),
                MntncLocName = "Garage Voorbeeld",
                MntncLocPlace = "Voorbeeldstraat 1, Hengelo",
                MntncLocUrl = "https://www.google.nl",
                MntncLocPhoneNumber = "31000000002",
		    };
		}

		/// <summary>
		/// Always returns the same number, whatever the session.
		/// </summary>
		public string GetRoadsideAssistancePhoneNumber(Session session, bool retry = true)
		{
			return "31000000000";
		}

		/// <summary>
		/// Its company name matches the LeaseCompanyName returned by GetThirdPartyInformation, so
		/// the simulated screens show the same company.
		/// </summary>
		public API.ServiceModel.DriveAssist.GeneralAssistanceInformation GetGeneralAssistanceInfo(Session session, bool retry = true)
		{
			return new API.ServiceModel.DriveAssist.GeneralAssistanceInformation {
				Name = "Sample Lease",
				TelephoneNumber = "31000000001"
			};
		}

		public API.ServiceModel.DriveAssist.ThirdPartyInformation GetThirdPartyInformation(Session session, bool retry = true)
		{
			return new API.ServiceModel.DriveAssist.ThirdPartyInformation
			{
				LeaseCompanyName = "Sample Lease",
			};
		}
	}
}
