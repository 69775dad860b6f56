/*
 * Clamps a value into a range. Clip(15, 0, 10) gives 10 and Clip(-3, 0, 10) gives 0. If minValue
 * exceeds maxValue, the result is maxValue.
 */
using System;

namespace Velnotor.Mobile.Common.Util
{
    static public class MathEx
    {
        public static decimal Clip(decimal value, decimal minValue, decimal maxValue)
        {
            return Math.Min(maxValue, Math.Max(minValue, value));
        }

        public static int Clip(int value, int minValue, int maxValue)
        {
            return Math.Min(maxValue, Math.Max(minValue, value));
        }
    }
}
