/*
 * Base RadioButton for segmented-control segments that draw themselves. It holds the segment's
 * position, its two colours and the label text that subclasses paint in OnDraw.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace Velnotor.Mobile.Common.Android.Views
{
    public abstract class SegmentedControlButtonBase : RadioButton
    {
        protected SegmentedControlButtonBase(Context context) : base(context)
        {
        }

        protected SegmentedControlButtonBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SegmentedControlButtonBase(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public override bool Checked
        {
            get
            {
                return base.Checked;
            }
            set
            {
                base.Checked = value;
                // Redraws on every change, so subclasses repaint the checked or unchecked look at
                // once.
                Invalidate();
            }
        }

        /// <summary>
        /// Selects the outline shape; in SegmentedControlButton, First and Last get rounded outer
        /// corners.
        /// </summary>
        public ButtonPositionEnum ButtonPosition { get; set; }
        public Color NonSelectedColor { get; set; }
        public Color SelectedColor { get; set; }
        public string Text { get; set; }

        public enum ButtonPositionEnum
        {
            First,
            Middle,
            Last,
        }
        
    }
}
