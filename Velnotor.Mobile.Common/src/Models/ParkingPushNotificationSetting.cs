/*
 * Read-only client copy of a user's parking push notification flags, taken from the service DTO.
 */
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Models
{
    public class ParkingPushNotificationSetting
    {
        #region Properties

        /// <summary>
        /// Setters are private, so the values are fixed once the constructor returns.
        /// </summary>
        public string UserName { get; private set; }

        public bool ParkingStoppedAlert { get; private set; }

        public bool PaymentNeededAlert { get; private set; }

        #endregion

        #region Constructors

        public ParkingPushNotificationSetting(API.ServiceModel.ParkingPushNotificationSetting dto)
        {
            CopyFrom(dto);
        }

        #endregion

        #region Instance Methods

        private void CopyFrom(API.ServiceModel.ParkingPushNotificationSetting dto)
        {
            // Unlike the other models, a null UserName is kept as null. A null DTO leaves the
            // flags false.
            if (dto != null)
            {
                this.UserName = dto.UserName;
                this.ParkingStoppedAlert = dto.ParkingStoppedAlert;
                this.PaymentNeededAlert = dto.PaymentNeededAlert;
            }
        }

        #endregion
    }
}
