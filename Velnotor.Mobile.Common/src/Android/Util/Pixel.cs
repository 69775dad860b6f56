/*
 * Converts between dp and screen pixels using the display density; FromDp rounds to the nearest
 * pixel, so 30 dp at density 2.625 gives 79.
 */
using Android.App;

namespace Velnotor.Mobile.Common.Android.Util
{
    public static class Pixel
    {
        public static int FromDp(float dp)
        {
            return (int)((dp * Application.Context.Resources.DisplayMetrics.Density) + 0.5);
        }

        public static float ToDp(float px)
        {
            return px / Application.Context.Resources.DisplayMetrics.Density;
        }
    }
}
