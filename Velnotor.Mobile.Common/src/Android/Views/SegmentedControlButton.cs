/*
 * Draws one segment of a segmented control: a filled background, the centred label, then a 1 dp
 * outline in SelectedColor. Fill and label colours swap when checked, and everything is drawn at
 * alpha 204 when disabled. Only the outer ends get rounded corners, and the inner edges are
 * arranged so that adjacent segments show a single divider.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed class SegmentedControlButton : SegmentedControlButtonBase
    {
        readonly Paint paint = new Paint(PaintFlags.AntiAlias);

        public SegmentedControlButton(Context context) : base(context)
        {
        }

        public SegmentedControlButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SegmentedControlButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            float halfStrokeWidth = Pixel.FromDp(1) / 2f;
            int cornerRadius = Pixel.FromDp(3.5f);

            RectF rectBackground;

            if (ButtonPosition == ButtonPositionEnum.First)
            {
                // First extends cornerRadius past its right edge, so its right corners fall
                // off-canvas and only the left ones look rounded. Last mirrors this on the left.
                rectBackground = new RectF(halfStrokeWidth, halfStrokeWidth, Width + cornerRadius - halfStrokeWidth, Height - halfStrokeWidth);
            }
            else if (ButtonPosition == ButtonPositionEnum.Last)
            {
                rectBackground = new RectF(-cornerRadius + halfStrokeWidth, halfStrokeWidth, Width - halfStrokeWidth, Height - halfStrokeWidth);
            }
            else
            {
                // Starting at -halfStrokeWidth puts a middle segment's left outline wholly
                // off-canvas, so the divider comes from its left neighbour.
                rectBackground = new RectF(-halfStrokeWidth, halfStrokeWidth, Width - halfStrokeWidth, Height - halfStrokeWidth);
            }

            paint.Color = Checked ? SelectedColor : NonSelectedColor;
            // Alpha is set after Color because assigning Color also replaces the alpha. 128 + 76 =
            // 204.
            paint.Alpha = Enabled ? 255 : 128 + 76;
            paint.SetStyle(global::Android.Graphics.Paint.Style.Fill);

            if (ButtonPosition == ButtonPositionEnum.First || ButtonPosition == ButtonPositionEnum.Last)
            {
                canvas.DrawRoundRect(rectBackground, cornerRadius, cornerRadius, paint);
            }
            else
            {
                canvas.DrawRect(rectBackground, paint);
            }

            DrawText(canvas);

            paint.Color = SelectedColor;
            paint.Alpha = Enabled ? 255 : 128 + 76;
            paint.SetStyle(global::Android.Graphics.Paint.Style.Stroke);
            paint.StrokeWidth = Pixel.FromDp(1);

            if (ButtonPosition == ButtonPositionEnum.First)
            {
                canvas.DrawRoundRect(rectBackground, cornerRadius, cornerRadius, paint);

                // The rounded outline ends off-canvas on the right, so the left edge of this
                // rectangle draws the right divider at Width - halfStrokeWidth.
                rectBackground = new RectF(Width - halfStrokeWidth, halfStrokeWidth, Width + cornerRadius - halfStrokeWidth, Height - halfStrokeWidth);
                canvas.DrawRect(rectBackground, paint);
            }
            else if (ButtonPosition == ButtonPositionEnum.Last)
            {
                canvas.DrawRoundRect(rectBackground, cornerRadius, cornerRadius, paint);
            }
            else
            {
                canvas.DrawRect(rectBackground, paint);
            }
        }

        void DrawText(Canvas canvas)
        {
            paint.TextSize = Pixel.FromDp(15);
            paint.TextAlign = global::Android.Graphics.Paint.Align.Center;
            paint.Color = Checked ? NonSelectedColor : SelectedColor;
            paint.Alpha = Enabled ? 255 : 128 + 76;
            
            var x = Width / 2f;
            // The baseline sits at 40 % of the height plus half the TextSize of the view's own
            // Paint, which roughly centres the label.
            var y = (Height * 0.4f) + Paint.TextSize / 2f;

            canvas.DrawText(Text, x, y, paint);
        }
    }
}
