using Android.Content;
using Android.Graphics;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Util
{
    public static class OptiDriveDetailColor
    {
        /// <summary>
        /// The colour of a score from 0 to 100, in the bands of the score backgrounds: 80 and up
        /// blue, from 60 green, from 40 yellow, from 20 orange, below that red.
        /// </summary>
        public static Color FromScore(Context context, int score)
        {
            if (score >= 80)
                return Color.Rgb(0, 119, 200);
            if (score >= 60)
                return Color.Rgb(79, 182, 74);
            if (score >= 40)
                return Color.Rgb(234, 200, 16);
            if (score >= 20)
                return Color.Rgb(245, 160, 33);
            return Color.Rgb(237, 66, 40);
        }
    }
}
