/*
 * Immutable client model of a parking zone. Null DTO fields are replaced by Words.Unknown.
 */
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Models
{
    public sealed class ParkingZone
    {
        #region Properties

        public string ZoneNumber { get; private set; }

        public string LocationName { get; private set; }

        public string TariffInfo { get; private set; }

        #endregion

        #region Constructor

        public ParkingZone(API.ServiceModel.ParkingZone dto)
        {
            CopyFrom(dto);
        }

        #endregion

        #region Instance Methods

        private void CopyFrom(API.ServiceModel.ParkingZone dto)
        {
            // A null DTO leaves all three properties null rather than Unknown.
            if (dto != null)
            {
                this.ZoneNumber = dto.ZoneNumber ?? Words.Unknown;
                this.LocationName = dto.LocationName ?? Words.Unknown;
                this.TariffInfo = dto.TariffInfo ?? Words.Unknown;
            }
        }

        #endregion
    }
}
