/*
 * Simulates the parking service with fixed sample data for Eindhoven. The only changing state is
 * the two alert flags. They are written by the SetAlert methods, reset by SetDefaultNotification
 * and reported by GetParkingPushNotificationSettings. The other methods ignore their session and
 * retry arguments. The parking-status methods build a new status on each call, with times taken
 * from DateTime.Now.
 */
using System;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public class ParkingServiceStub : IParkingService
	{
		/// <summary>
		/// Together with parkingStoppedAlert, the only per-instance state; both start false.
		/// </summary>
		bool paymentNeededAlert;

		bool parkingStoppedAlert;

		public void Login (string code, string licensePlate, string redirectUrl, Session session, bool retry = true)
		{
		}

		public void Logout (Session session, bool retry = true)
		{
		}

		/// <summary>
		/// Always reports logged in, whatever Login or Logout did before.
		/// </summary>
		public bool IsLoggedIn (Session session, bool retry = true)
		{
			return true;
		}

		public ParkingStatus GetParkingStatus (Session session, bool retry = true)
		{
			// Shows a session that started an hour before the call and is still active.
			return new ParkingStatus (new API.ServiceModel.ParkingStatus {
				ParkingSessionId = 10000,
				StartUtc = DateTime.Now.AddHours(-1),
				CurrentUtc = DateTime.Now,
				Parked = true,
				LocationName = "Esp, Eindhoven",
				ZoneNumber = "12345",
				TariffInfo = "Ma-Za 09:00-20:30; Max parkeerduur: 4 uur; € 1,35 p/uur. U rekent af per minuut.",
				Price = "€ 0,00"
			});
		}

		public ParkingStatus GetLatestParkingStatus (Session session, bool retry = true)
		{
			return new ParkingStatus (new API.ServiceModel.ParkingStatus {
				ParkingSessionId = 10000,
				StartUtc = DateTime.Now.AddHours(-1),
				CurrentUtc = DateTime.Now,
				Parked = true,
				LocationName = "Esp, Eindhoven",
				ZoneNumber = "12345",
				TariffInfo = "Ma-Za 09:00-20:30; Max parkeerduur: 4 uur; € 1,35 p/uur. U rekent af per minuut.",
				Price = "€ 0,00"
			});
		}

		/// <summary>
		/// Echoes the requested zone number but ignores location; the start time is the moment of
		/// the call.
		/// </summary>
		public ParkingStatus StartParking (string zoneNumber, Coordinate location, Session  session, bool retry = true)
		{
			return new ParkingStatus (new API.ServiceModel.ParkingStatus {
				ParkingSessionId = 10000,
				StartUtc = DateTime.Now,
				CurrentUtc = DateTime.Now,
				Parked = true,
				LocationName = "Esp, Eindhoven",
				ZoneNumber = zoneNumber,
				TariffInfo = "Ma-Za 09:00-20:30; Max parkeerduur: 4 uur; € 1,35 p/uur. U rekent af per minuut.",
				Price = "€ 0,00"
			});
		}

		/// <summary>
		/// Returns the same session id 10000 whatever id was passed, with Parked false and the stop
		/// time set to now.
		/// </summary>
		public ParkingStatus StopParking (int parkingSessionId, Session  session, bool retry = true)
		{
			return new ParkingStatus (new API.ServiceModel.ParkingStatus {
				ParkingSessionId = 10000,
				StartUtc = DateTime.Now.AddHours(-1),
				StopUtc = DateTime.Now,
				CurrentUtc = DateTime.Now,
				Parked = false,
				LocationName = "Esp, Eindhoven",
				ZoneNumber = "12345",
				TariffInfo = "Ma-Za 09:00-20:30; Max parkeerduur: 4 uur; € 1,35 p/uur. U rekent af per minuut.",
				Price = "€ 0,00"
			});
		}

		/// <summary>
		/// Ignores the position and always returns a single zone.
		/// </summary>
		public List<ParkingZone> GetParkingZones (Coordinate lastKnownPosition, Session session, bool retry = true)
		{
			var zones = new List<ParkingZone> ();
			zones.Add (new ParkingZone (new API.ServiceModel.ParkingZone {
				ZoneNumber = "12345",
				LocationName = "Esp, Eindhoven",
				TariffInfo = "Ma-Za 09:00-20:30; Max parkeerduur: 4 uur; € 1,35 p/uur. U rekent af per minuut."
			}));
			return zones;
		}

		/// <summary>
		/// Ignores zoneNumber and always returns zone "12345".
		/// </summary>
		public ParkingZone GetParkingZone (string zoneNumber, Session session, bool retry = true)
		{
			return new ParkingZone (new API.ServiceModel.ParkingZone {
				ZoneNumber = "12345",
				LocationName = "Esp, Eindhoven",
				TariffInfo = "Ma-Za 09:00-20:30; Max parkeerduur: 4 uur; € 1,35 p/uur. U rekent af per minuut."
			});
		}

		/// <summary>
		/// Returns one valid zone with a radius of 50 around a fixed coordinate.
		/// </summary>
		public List<ExceptionZone> GetExceptionZones(Session session, bool retry = true)
		{
			var zones = new List<ExceptionZone>();
			zones.Add (new ExceptionZone (new API.ServiceModel.ExceptionZone {
				ExceptionZoneTypeName = "Work",
				Latitude = 51.441642,
				Longitude = 5.469722,
				Radius = 50,
				UserName = "tester",
				Valid = true
			}));
			return zones;
		}

		public void SetAlertPaidParking (bool enable, Session session, bool retry = true)
		{
			paymentNeededAlert = enable;
		}

		public void SetAlertParkingSessionEnded (bool enable, Session session, bool retry = true)
		{
			parkingStoppedAlert = enable;
		}

		/// <summary>
		/// Stores nothing and always reports success, so later GetExceptionZones calls do not show
		/// the change.
		/// </summary>
		public bool UpdateExceptionZone(bool isAdded, string exceptionZoneTypeName, double latitude, double longitude, int radius, Session session, bool retry = true)
		{
			return true;
		}

		public void DeleteExceptionZone(string exceptionZoneTypeName, Session session, bool retry = true)
		{

		}

		/// <summary>
		/// Built from the current flags, so a value set through the SetAlert methods is read back
		/// here.
		/// </summary>
		public ParkingPushNotificationSetting GetParkingPushNotificationSettings(Session session, bool retry = true)
		{
			return new ParkingPushNotificationSetting (new API.ServiceModel.ParkingPushNotificationSetting {
				ParkingStoppedAlert = parkingStoppedAlert,
				PaymentNeededAlert = paymentNeededAlert
			});
		}

		/// <summary>
		/// Turns both alerts off and leaves all other data unchanged.
		/// </summary>
		public void SetDefaultNotification()
		{
			paymentNeededAlert = false;
			parkingStoppedAlert = false;
		}
	}
}
