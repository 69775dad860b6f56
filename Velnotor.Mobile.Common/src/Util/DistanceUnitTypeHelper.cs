/*
 * App-wide distance unit setting, read by DistanceUnit and UnitConverter.
 */
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Util
{
    public static class DistanceUnitTypeHelper
    {
        #region Member Fields

        /// <summary>
        /// Until set, holds the enum's default value 0.
        /// </summary>
        static DistanceUnitType _distanceUnitType;

        #endregion

        #region Static Methods

        public static void SetDistanceUnitType(DistanceUnitType distanceUnitType)
        {
            _distanceUnitType = distanceUnitType;
        }

        public static DistanceUnitType GetDistanceUnitType()
        {
            return _distanceUnitType;
        }

        #endregion
    }
}
