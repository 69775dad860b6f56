/*
 * Per-user switches for the parking alerts: parking stopped and payment needed.
 */
namespace Velnotor.API.ServiceModel
{
    public class ParkingPushNotificationSetting : CommonDtoBase<ParkingPushNotificationSetting>
    {
        public string UserName { get; set; }
        public bool ParkingStoppedAlert { get; set; }
        public bool PaymentNeededAlert { get; set; }
    }
}
