/*
 * A list row that holds one full-width button, 44dp tall, for loading more items. Its AbsListView
 * layout parameters let it sit in a list as a header or footer. The bottom padding passed in is
 * stored, so SetVisible can drop it while the button is hidden and restore it when the button
 * shows again.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using System;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed class LoadMoreView : LinearLayout
    {
        private readonly Button button;

        private readonly int padding;

        public LoadMoreView(Context c, string title, Color backgroundColor, int paddingPx = 0)
            : base(c)
        {
            LayoutParameters = new AbsListView.LayoutParams(AbsListView.LayoutParams.MatchParent, AbsListView.LayoutParams.WrapContent);
            // The row itself is always white, and backgroundColor colours only the button.
            SetBackgroundColor(Color.White);

            // The padding is stored so SetVisible can restore it later.
            padding = paddingPx;
            SetPadding(0, 0, 0, padding);

            button = new Button(c)
            {
                LayoutParameters = new AbsListView.LayoutParams(AbsListView.LayoutParams.MatchParent, Pixel.FromDp(44)),
                Text = title
            };
            button.SetBackgroundColor(backgroundColor);
            button.SetTextColor(Color.White);
            AddView(button);
        }

        /// <summary>
        /// Newer trips load from a row above the list, which keeps a 1dp strip under its button to
        /// set it off from the first trip; the row for older trips ends the list and needs none.
        /// </summary>
        public LoadMoreView(Context c, string title, Color backgroundColor, LoadDirection direction)
            : this(c, title, backgroundColor, direction == LoadDirection.Newer ? Pixel.FromDp(1) : 0)
        {
        }

        /// <summary>
        /// Chooses between the two bottom-padding layouts of the second constructor.
        /// </summary>
        public enum LoadDirection
        {
            Newer,
            Older
        }

        /// <summary>
        /// These constructors create no button, so SetVisible and SetClickAction need a row built
        /// by one of the title constructors.
        /// </summary>
        public LoadMoreView(Context c) : base(c)
        {
        }

        public LoadMoreView(Context c, global::Android.Util.IAttributeSet a) : base(c, a) 
        {
        }

        public LoadMoreView(Context c, global::Android.Util.IAttributeSet a, int s) : base(c, a, s)
        {
        }

        public void SetVisible(bool value)
        {
            button.SetHidden(!value);
            // A hidden button leaves no padding strip behind, and showing it brings the stored
            // padding back.
            SetPadding(0, 0, 0, value ? padding : 0);
        }

        public void SetClickAction(Action a)
        {
            // The action runs on press down. Each call adds one more handler to the button.
            button.Touch += (s, e) =>
            {
                if (e.Event.Action == MotionEventActions.Down)
                {
                    a();
                    e.Handled = true;
                }
                e.Handled = false;
            };
        }
    }
}
