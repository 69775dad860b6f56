/*
 * A horizontal RadioGroup of equal-width tabs that draw themselves as a white cell with a centred
 * title, plus an underline shown only on the checked tab. SetButtons rebuilds the tabs and gives
 * them ids offset by idOffset. SelectedIndex maps between those ids and zero-based positions, so
 * it relies on the offset from the last SetButtons call. Check and the tab's Checked setter both
 * invalidate, so the underline is redrawn.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using System.Diagnostics.CodeAnalysis;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public class TabBar : RadioGroup
    {
        private int radioButtonIdOffset;

        public TabBar(Context context)
            : base(context)
        {
            Orientation = Orientation.Horizontal;
        }

        public TabBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Orientation = Orientation.Horizontal;
        }

        public TabBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Orientation = Orientation.Horizontal;
        }

        public void SetButtons(string[] buttonTitles, int defaultSelection = 0, int idOffset = 0)
        {
            this.RemoveAllViews();
            this.radioButtonIdOffset = idOffset;
            // WeightSum equals the tab count and each tab has width 0 with weight 1, so all tabs
            // get the same width.
            this.WeightSum = buttonTitles.Length;

            for (var i = 0; i < buttonTitles.Length; i++)
            {
                var button = new TabBarButton(Context);
                var layoutParams = new LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 1f);
                // With idOffset 100 and three titles the ids are 100, 101 and 102.
                button.Id = i + this.radioButtonIdOffset;
                button.Text = buttonTitles[i];
                // A tab that is already checked when it is added is recorded by RadioGroup as its
                // checked id. A defaultSelection outside the range leaves no tab checked.
                button.Checked = i == defaultSelection;
                this.AddView(button, layoutParams);
            }
        }

        public override void Check(int id)
        {
            base.Check(id);
            this.Invalidate();
        }

        public int SelectedIndex
        {
            get
            {
                // -1 is RadioGroup's value for no selection and is passed through unchanged.
                // Otherwise, offset 100 and checked id 101 give index 1.
                return this.CheckedRadioButtonId == -1
                    ? -1
                    : this.CheckedRadioButtonId - this.radioButtonIdOffset;
            }
            set
            {
                this.Check(value + this.radioButtonIdOffset);
            }
        }

        [SuppressMessage("ReSharper", "InconsistentNaming", Justification = "Must match Android property name")]
        private class TabBarButton : RadioButton
        {
            private readonly Paint paint = new Paint(PaintFlags.AntiAlias);

            public TabBarButton(Context context)
                : base(context)
            {
            }

            public TabBarButton(Context context, IAttributeSet attrs)
                : base(context, attrs)
            {
            }

            public TabBarButton(Context context, IAttributeSet attrs, int defStyle)
                : base(context, attrs, defStyle)
            {
            }

            public TabBarButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            /// <summary>
            /// Hides TextView.Text, so the title is kept here and drawn only by OnDraw, and the
            /// base text stays unset.
            /// </summary>
            public new string Text { get; set; }

            public override bool Checked
            {
                get
                {
                    return base.Checked;
                }
                set
                {
                    base.Checked = value;
                    this.Invalidate();
                }
            }

            /// <summary>
            /// The base draw is not called, so the radio circle and base text never appear.
            /// </summary>
            protected override void OnDraw(Canvas canvas)
            {
                this.paint.SetStyle(Android.Graphics.Paint.Style.Fill);
                this.paint.Color = Color.White;
                canvas.DrawRect(new RectF(0, 0, this.Width, this.Height), this.paint);
                
                this.paint.Color = this.Checked ? this.Resources.GetColor(2131034113) : Color.White;
                // The underline is 2.5dp high along the bottom edge, inset 3dp at each side. When
                // unchecked it is white on the white fill.
                canvas.DrawRect(new RectF(Pixel.FromDp(3f), this.Height - Pixel.FromDp(2.5f), this.Width - Pixel.FromDp(3f), this.Height), this.paint);

                // Draw text
                this.paint.Color = this.Resources.GetColor(2131034113);
                this.paint.SetTypeface(BaseFontCache.Get("main"));
                this.paint.TextAlign = Android.Graphics.Paint.Align.Center;
                this.paint.TextSize = Pixel.FromDp(13);
                // The text is centred horizontally. The baseline sits at 40% of the height plus
                // half the text size taken from the view's own Paint, not from paint.
                canvas.DrawText(this.Text, this.Width / 2f, (this.Height * 0.4f) + (this.Paint.TextSize / 2f), this.paint);
            }
        }
    }
}
