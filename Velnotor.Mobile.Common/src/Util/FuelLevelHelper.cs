/*
 * Converts a percentage to a fraction: 75 becomes 0.75.
 */
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Util
{
	public static class FuelLevelHelper
	{

        #region Instance Methods

        public static double CalculateFuelLevel(decimal fuelLeft)
        {                        
            return (double)fuelLeft / 100;
        }

        #endregion

    }
}
