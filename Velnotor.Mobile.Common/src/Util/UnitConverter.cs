/*
 * Converts metric values to imperial ones only when the global unit is Miles and otherwise returns
 * the input unchanged. Distance methods also take a force flag that converts regardless of the
 * setting.
 */
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Util
{
    public static class UnitConverter
    {
        #region Member Fields

        /// <summary>
        /// Kilometres to miles: 100 km becomes 62.137119 mi.
        /// </summary>
        private static readonly decimal LengthFactor = 0.62137119m;
        private static readonly decimal SpeedFactor = 0.62137119m;
        /// <summary>
        /// 282.481 divided by litres per 100 km gives imperial miles per gallon.
        /// </summary>
        private static readonly decimal FuelImperialFactor = 282.481m;
        /// <summary>
        /// Litres to imperial gallons: 10 L becomes 2.19969.
        /// </summary>
        private static readonly decimal VolumeImperialFactor = 0.219969m;

        #endregion

        #region Static Methods

        #region Distance

        public static decimal ConvertFromKm(decimal value, bool force = false)
        {
            if ((DistanceUnitTypeHelper.GetDistanceUnitType() == DistanceUnitType.Miles) || force)
            {
                return value *  LengthFactor;
            }
            else
            {
                return value;
            }
        }

        public static decimal ConvertFromMi(decimal value, bool force = false)
        {
            if ((DistanceUnitTypeHelper.GetDistanceUnitType() == DistanceUnitType.Miles) || force)
            {
                // Divides, so 62.137119 mi gives 100 km.
                return value / LengthFactor;
            }
            else
            {
                return value;
            }
        }

        public static decimal ConvertToMeters(decimal value, bool force = false)
        {
            if ((DistanceUnitTypeHelper.GetDistanceUnitType() == DistanceUnitType.Miles) || force)
            {
                // Force is passed on to ConvertFromMi, so with kilometres set and force true the
                // value is converted from miles before scaling by 1000.
                return ConvertFromMi(value, force) * 1000;
            }
            else
            {
                return value * 1000;
            }
        }

        #endregion

        #region Speed

        public static decimal ConvertFromKmPerHourToMPH(decimal value)
        {
            if (DistanceUnitTypeHelper.GetDistanceUnitType() == DistanceUnitType.Miles)
            {
                return value * SpeedFactor;
            }
            else
            {
                return value;
            }
        }

        #endregion  

        #region Fuel

        public static decimal ConvertFromLitrePer100KmToMPG(decimal value)
        {
            if (DistanceUnitTypeHelper.GetDistanceUnitType() == DistanceUnitType.Miles)
            {
                // 5 L/100 km gives 56.4962. A zero input throws DivideByZeroException.
                return FuelImperialFactor / value;
            }
            else
            {
                return value;
            }
        }

        #endregion

        #region Volume

        public static decimal ConvertFromLitresToGallons(decimal value)
        {
            if (DistanceUnitTypeHelper.GetDistanceUnitType() == DistanceUnitType.Miles)
            {
                return value * VolumeImperialFactor;
            }
            else
            {
                return value;
            }
        }

        #endregion

        #endregion
    }
}
