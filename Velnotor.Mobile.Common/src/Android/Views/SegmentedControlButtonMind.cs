/*
 * Draws a segment as a flat NonSelectedColor block with its label in SelectedColor, and adds a
 * pill-shaped SelectedColor outline only while checked.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed class SegmentedControlButtonMind : SegmentedControlButtonBase
    {
        readonly Paint paint = new Paint(PaintFlags.AntiAlias);

        public SegmentedControlButtonMind(Context context) : base(context)
        {
        }

        public SegmentedControlButtonMind(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SegmentedControlButtonMind(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            // strokeWidth is an int, so strokeWidth / 2 is integer division. For example, 2 dp at
            // density 2.625 gives 5 px and an inset of 2 px.
            var strokeWidth = Pixel.FromDp(2);
            // A corner radius of half the height makes the ends of the checked outline fully
            // round.
            int radius = Height / 2;
            RectF rect = new RectF(strokeWidth / 2, strokeWidth / 2, Width - strokeWidth / 2, Height - strokeWidth / 2);
            
            paint.Color = NonSelectedColor;
            paint.SetStyle(global::Android.Graphics.Paint.Style.FillAndStroke);
            paint.StrokeWidth = strokeWidth;

            canvas.DrawRect(rect, paint);
            
            DrawText(canvas);

            if (Checked)
            {
                paint.Color = SelectedColor;
                paint.SetStyle(global::Android.Graphics.Paint.Style.Stroke);
                canvas.DrawRoundRect(rect, radius, radius, paint);
            }
        }

        void DrawText(Canvas canvas)
        {
            paint.TextSize = Pixel.FromDp(15);
            paint.TextAlign = global::Android.Graphics.Paint.Align.Center;
            paint.Color = SelectedColor;
            // Switches back to Fill because the background's FillAndStroke style would also stroke
            // the glyphs and thicken the text.
            paint.SetStyle(global::Android.Graphics.Paint.Style.Fill);

            var y = (Height * 0.4f) + Paint.TextSize / 2f;
            
            canvas.DrawText(Text, Width / 2f, y, paint);
        }
    }
}
