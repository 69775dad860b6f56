/*
 * Formats a 0–100 driving style score on a 0–10 scale after MathEx.Clip. For example, 87 gives
 * "8.7", and exactly 100 gives "10".
 */
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.TripLogic.Common.Util
{
    public static class OptiDriveScoreExtensions
    {
        public static string ToOptiDriveString(this int drivingStyleScore)
        {
            var scoreDouble = (MathEx.Clip(drivingStyleScore, 0, 100) / 10d);
            
            return drivingStyleScore == 100
                ? scoreDouble.ToString("0")
                : scoreDouble.ToString("0.0");
        }
    }
}
