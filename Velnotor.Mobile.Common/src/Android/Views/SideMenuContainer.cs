/*
 * A FrameLayout holding a side menu under a content view whose id is SideMenuContentView. It
 * slides that content up to 290dp to the right to reveal the menu. OnInterceptTouchEvent claims a
 * gesture that starts on the exposed content strip when the menu is open, or within 20dp of the
 * left edge when it is closed. OnTouchEvent then starts a drag after 15dp of movement, moves the
 * content and, on release, chooses open or closed from fling speed or from how far the content
 * moved. SetOffset moves the content by its margins, SetOpened animates to the end position, and
 * DispatchDraw paints a shadow along the content's left edge.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Util;
using System;

namespace Velnotor.Mobile.Common.Android.Views
{
    public class SideMenuContainer : FrameLayout
    {
        /// <summary>
        /// The content offset when the menu is fully open, and the upper bound for every offset.
        /// </summary>
        private readonly int maxOffset = Pixel.FromDp(290);
        private readonly int draggingThreshold = Pixel.FromDp(15);

        private bool opened;
        private bool dragging;
        private int startX;
        private int contentOffsetX;
        private ValueAnimator animator;
        /// <summary>
        /// Obtained when a drag starts and fed only the Move events of that drag.
        /// </summary>
        private VelocityTracker velocityTracker;
        private GradientDrawable shadowDrawable;

        public SideMenuContainer(Context context) : base(context)
        {
            Initialise();
        }

        public SideMenuContainer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialise();
        }

        public SideMenuContainer(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialise();
        }

        public void Open(bool animated = true)
        {
            SetOpened(true, animated);
        }

        public void Close(bool animated)
        {
            SetOpened(false, animated);
        }

        public bool Opened
        {
            get { return opened; }
        }

        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            var x = (int)e.GetX();
            if (!Enabled)
            {
                return false;
            }
            if (dragging)
            {
                // A drag in progress keeps every event away from the children.
                return true;
            }

            if (e.Action == MotionEventActions.Down)
            {
                startX = x;
            }

            // With a maxOffset of 290dp, an open menu claims touches at x > 290dp, on the visible
            // content, and a closed menu claims touches within 20dp of the left edge.
            return (opened && x > maxOffset)
                || (!opened && x < Pixel.FromDp(20));
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            var x = (int)e.GetX();
            if (!Enabled)
            {
                return false;
            }

            if (dragging)
            {
                if (e.Action == MotionEventActions.Move)
                {
                    // delta ignores direction. When open, dragging 100dp gives offset 190dp. When
                    // closed, it gives 100dp. SetOffset clips the result to 0 to maxOffset.
                    var delta = Math.Abs(x - startX);
                    SetOffset(opened
                        ? maxOffset - Math.Min(maxOffset, delta)
                        : Math.Max(0, delta));
                    velocityTracker.AddMovement(e);
                }
                if (e.Action == MotionEventActions.Up)
                {
                    if (DidFling())
                    {
                        // On a fling, the menu opens if the finger ended to the right of where it
                        // started and closes otherwise.
                        SetOpened(startX < x, true);
                    }
                    else
                    {
                        // Without a fling, the menu opens only if the content is past the halfway
                        // point, more than 145dp.
                        SetOpened(contentOffsetX > (maxOffset / 2), true);
                    }
                    dragging = false;
                }
            }
            else if (e.Action == MotionEventActions.Move)
            {
                // A drag begins when the menu is closed, or when it is open and the gesture began
                // on the exposed content, once the finger has moved more than 15dp.
                if ((!opened || startX > maxOffset) && (Math.Abs(startX - x) > draggingThreshold))
                {
                    dragging = true;
                    velocityTracker = VelocityTracker.Obtain();
                    return true;
                }
            }
            else if (e.Action == MotionEventActions.Up && e.EventTime - e.DownTime < 125
                && x > maxOffset && startX > maxOffset)
            {
                // A tap shorter than 125 ms that starts and ends on the exposed content closes the
                // menu.
                SetOpened(false, true);
            }
            // Returning true keeps the later events of the gesture coming to this view.
            return true;
        }

        protected override void DispatchDraw(global::Android.Graphics.Canvas canvas)
        {
            base.DispatchDraw(canvas);
            // The shadow is drawn after the children so it lies on top of them, and only while the
            // menu is open or being dragged.
            if (opened || dragging)
            {
                var view = FindViewById(Resource.Id.SideMenuContentView);
                canvas.Save();
                shadowDrawable.SetBounds(0, 0, Pixel.FromDp(8), Height);
                // Moves the 8dp shadow so it ends exactly at the content's left edge.
                canvas.Translate(view.Left - shadowDrawable.Bounds.Width(), 0);
                shadowDrawable.Draw(canvas);
                canvas.Restore();
            }
        }

        private void Initialise()
        {
            // Half-transparent black (alpha 128) fading to fully transparent. With RightLeft, the
            // dark end sits next to the content.
            var colors = new int[] {
                Color.Argb(128, 0, 0, 0),
                Color.Argb(0, 0, 0, 0)};
            shadowDrawable = new GradientDrawable(GradientDrawable.Orientation.RightLeft, colors);
        }

        private void SetOffset(int offset)
        {
            contentOffsetX = MathEx.Clip(offset, 0, maxOffset);
            var view = FindViewById(Resource.Id.SideMenuContentView);
            var lp = view.LayoutParameters as FrameLayout.LayoutParams;
            // The left margin moves the content right and the negative right margin keeps its
            // width the same. The content must use FrameLayout.LayoutParams.
            lp.LeftMargin = contentOffsetX;
            lp.RightMargin = -contentOffsetX;
            // Assigning the parameters back makes the new margins take effect.
            view.LayoutParameters = lp;
            Invalidate();
        }

        private void SetOpened(bool open, bool animated = true)
        {
            // opened changes at once, so Opened reports the target state even while the animation
            // runs.
            opened = open;
            // ValueAnimator needs API 11 (Honeycomb). Older devices, or calls with animated false,
            // jump straight to the end offset.
            if (animated && Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
            {
                if (animator != null)
                {
                    // Cancels a running animation so the two do not both move the content.
                    animator.Cancel();
                }
                // Starts from the current offset, so an animation that takes over mid-drag
                // continues from where the content is.
                animator = ValueAnimator.OfInt(contentOffsetX, opened ? maxOffset : 0);
                animator.AnimationEnd += (s,e) =>
                {
                    animator.RemoveAllListeners();
                    animator = null;
                };
                animator.Update += (s, e) =>
                {
                    SetOffset((int)e.Animation.AnimatedValue);
                };
                animator.Start();
            }
            else
            {
                SetOffset(opened ? maxOffset : 0);
            }
        }

        private bool DidFling()
        {
            var configuration = ViewConfiguration.Get(Context);
            // Velocity is measured in pixels per second, capped at the system's maximum fling
            // speed.
            velocityTracker.ComputeCurrentVelocity(1000, configuration.ScaledMaximumFlingVelocity);
            // Only horizontal speed above the system's minimum fling speed counts as a fling.
            return Math.Abs(velocityTracker.XVelocity) > configuration.ScaledMinimumFlingVelocity;
        }
    }
}
