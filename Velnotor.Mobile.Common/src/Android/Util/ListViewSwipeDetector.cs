/*
 * Handles touches on one list cell so that a horizontal swipe slides its content left to reveal an
 * action view, then snaps open or closed on release. SetOffset does the sliding by setting a
 * negative left margin and a positive right margin on the content view's RelativeLayout
 * parameters, and shows the action view while the offset is positive. Down records the start and
 * Move follows the finger. Past the threshold, Move also stops the ListView intercepting the
 * gesture. Up chooses between a tap, closing and opening.
 */
using System;
using Android.Views;

namespace Velnotor.Mobile.Common.Android.Util
{
    public class ListViewSwipeDetector : Java.Lang.Object, global::Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// Movement in pixels below which a gesture counts as a tap.
        /// </summary>
        int minSwipeDistance = Pixel.FromDp(30);

        int maxSwipeWidth;

        bool touchInterceptDisallowed;

        float xOrg;
        int offsetOrg;

        global::Android.Widget.ListView listView;

        global::Android.Views.View cellContentView;
        global::Android.Views.View cellSwipeActionView;

        Action onClick;

        public ListViewSwipeDetector(global::Android.Widget.ListView listView, global::Android.Views.View cellContentView, global::Android.Views.View cellSwipeActionView, int maxSwipeWidth, Action onClick)
        {
            this.listView = listView;
            this.cellContentView = cellContentView;
            this.cellSwipeActionView = cellSwipeActionView;
            this.maxSwipeWidth = maxSwipeWidth;
            this.onClick = onClick;
            
            SetOffset(0);
        }
        
        public bool OnTouch(global::Android.Views.View v, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    {
                        xOrg = e.GetX();

                        // The content view must carry RelativeLayout.LayoutParams, otherwise the
                        // cast gives null and this line throws. The right margin is the current
                        // open offset, and it is 0 when closed.
                        offsetOrg = (cellContentView.LayoutParameters as global::Android.Widget.RelativeLayout.LayoutParams).RightMargin;

                        // Returning true claims the gesture, so the later Move and Up events reach
                        // this listener.
                        return true;
                    }
                case MotionEventActions.Move:
                    {
                        // Positive when the finger moves left.
                        var deltaX = (xOrg - e.GetX());

                        if (Math.Abs(deltaX) > minSwipeDistance && !touchInterceptDisallowed)
                        {
                            listView.RequestDisallowInterceptTouchEvent(true); //Disallow touch-interception so we do not lose the swipe-gesture                            
                            touchInterceptDisallowed = true;
                        }

                        var newOffset = deltaX + offsetOrg;

                        SetOffset(newOffset);

                        return true;
                    }
                case MotionEventActions.Up:
                    {
                        var deltaX = (xOrg - e.GetX());

                        var newOffset = deltaX + offsetOrg;

                        // Example with maxSwipeWidth 200 and a threshold of 30 px: from closed, a
                        // 120 px left drag gives 120, which is not below 100, so the cell opens to
                        // 200. An 80 px drag closes it. A 10 px movement is a tap that calls
                        // onClick, but on an open cell the same tap only closes it.
                        if (Math.Abs(deltaX) < minSwipeDistance)
                        {
                            if (offsetOrg == 0) //Toggled
                            {
                                SetOffset(0);
                                onClick();
                            }
                            else
                            {
                                SetOffset(0); //Deny; back off
                            }
                        }
                        else if (newOffset < maxSwipeWidth / 2)
                        {
                            SetOffset(0); //Deny; back off
                        }
                        else
                        {
                            SetOffset(maxSwipeWidth); //Left swipe-action in effect
                        }

                        listView.RequestDisallowInterceptTouchEvent(false);

                        touchInterceptDisallowed = false;

                        return true;
                    }
                case MotionEventActions.Cancel:
                    {
                        SetOffset(0); //Back off;

                        return false;
                    }
                default:
                    {
                        return true;
                    }
            }
        }

        private void SetOffset(float offset)
        {            
            // Clamped to 0..maxSwipeWidth, so the content never shifts right or past the full open
            // width.
            var off = (int)Math.Min(Math.Max(offset, 0), maxSwipeWidth); //Enforce boundaries

            var layoutParams = cellContentView.LayoutParameters as global::Android.Widget.RelativeLayout.LayoutParams;
            layoutParams.LeftMargin = -off;
            layoutParams.RightMargin = off;
            cellContentView.LayoutParameters = layoutParams;
            
            cellSwipeActionView.Visibility = offset > 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
