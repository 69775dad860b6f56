/*
 * Renders a view into a bitmap and returns its centre, cropped by a zoom factor.
 */
using Android.Graphics;
using Android.Views;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Util
{
    public static class ImageHelper
    {
        public static Bitmap GetBitmapFromView(View view, float scale)
        {
            view.Invalidate();
            view.BuildDrawingCache();
            Bitmap bitmap = Bitmap.CreateScaledBitmap(view.GetDrawingCache(false), view.Width, view.Height, false);
            Matrix matrix = new Matrix();
            // For example, a 400x200 view at scale 2 gives a 200x100 region starting at (100, 50).
            // Scale must be at least 1 for the region to fit.
            int croppedWidth = (int)(view.Width / scale);
            int croppedHeight = (int)(view.Height / scale);
            var cropped = Bitmap.CreateBitmap(bitmap, (view.Width - croppedWidth) / 2, (view.Height - croppedHeight) / 2, croppedWidth, croppedHeight, matrix, true);
            view.DestroyDrawingCache();
            return cropped;
        }
    }
}
