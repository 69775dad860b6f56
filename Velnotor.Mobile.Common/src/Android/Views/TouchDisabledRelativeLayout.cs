/*
 * A RelativeLayout that intercepts every touch event, so its children never receive touches and
 * events reach this layout's own OnTouchEvent instead.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Velnotor.Mobile.Common.Android.Views
{
    public class TouchDisabledRelativeLayout : RelativeLayout
    {
        public TouchDisabledRelativeLayout(Context c) : base(c)
        {
        }

        public TouchDisabledRelativeLayout(Context c, global::Android.Util.IAttributeSet a) : base(c, a)
        {
        }

        public TouchDisabledRelativeLayout(Context c, global::Android.Util.IAttributeSet a, int s) : base(c, a, s)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Always true, so every gesture is taken from the children at its first event.
            return true;
        }
    }
}
