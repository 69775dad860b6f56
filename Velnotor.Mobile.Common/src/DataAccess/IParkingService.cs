/*
 * Declares the parking service contract: logging in and out, reading status, starting and stopping
 * a parking, looking up zones, toggling alerts and editing exception zones. Every method takes the
 * current Session and a retry flag that defaults to true. Login carries a code, license plate and
 * redirect URL along with the session.
 */
using System;
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IParkingService : IService
    {
        // Authentication to parking service
        void Login(string code, string licensePlate, string redirectUrl, Session session, bool retry = true);
        void Logout(Session session, bool retry = true);
        bool IsLoggedIn(Session session, bool retry = true);
        // Fetching status
        ParkingStatus GetParkingStatus(Session session, bool retry = true);
        ParkingStatus GetLatestParkingStatus(Session session, bool retry = true);
        // Controlling parkings
        ParkingStatus StartParking(string zoneNumber, Coordinate location, Session session, bool retry = true);
        /// <summary>
        /// A parking is stopped by its int session id, while StartParking takes a zone number and a
        /// coordinate. Both return the resulting ParkingStatus.
        /// </summary>
        ParkingStatus StopParking(int parkingSessionId, Session session, bool retry = true);
        // Retrieving zones
        List<ParkingZone> GetParkingZones(Coordinate lastKnownPosition, Session session, bool retry = true);
        /// <summary>
        /// Looks up a single zone by its number, whereas GetParkingZones searches around a last
        /// known position.
        /// </summary>
        ParkingZone GetParkingZone(string zoneNumber, Session session, bool retry = true);
        List<ExceptionZone> GetExceptionZones(Session session, bool retry = true);

        // Alerts
        void SetAlertPaidParking(bool enable, Session session, bool retry = true);
        void SetAlertParkingSessionEnded(bool enable, Session session, bool retry = true);
        
        // Exception zones
        bool UpdateExceptionZone(bool isAdded, String exceptionZoneTypeName, double latitude, double longitude,
            int radius, Session session, bool retry = true);
        /// <summary>
        /// Exception zones are written through UpdateExceptionZone with a type name, latitude,
        /// longitude and int radius, but they are deleted here by type name alone.
        /// </summary>
        void DeleteExceptionZone(String exceptionZoneTypeName, Session session, bool retry = true);
        ParkingPushNotificationSetting GetParkingPushNotificationSettings(Session session, bool retry = true);
    }
}
