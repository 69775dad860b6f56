/*
 * Three movement alert sources (trip, GPS, door), numbered 1 to 3.
 */
namespace Velnotor.API.ServiceModel
{
    public enum NotificationOption
    {
        MovementAlertTrip = 1,
        MovementAlertGps = 2,
        MovementAlertDoor = 3
    }
}
