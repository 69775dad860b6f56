using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    /// <summary>
    /// A view that draws itself in OnDraw. The helpers share one Paint and set its colour, style
    /// and size on every call, so a subclass that uses the Paint directly sets what it needs too.
    /// Sizes given in dp are converted to pixels.
    /// </summary>
    public abstract class CustomDrawnView : View
    {
        protected CustomDrawnView(Context c) : base(c) { }

        protected CustomDrawnView(Context c, IAttributeSet a) : base(c, a) { }

        protected CustomDrawnView(Context c, IAttributeSet a, int s) : base(c, a, s) { }

        protected Paint Paint { get; } = new Paint(PaintFlags.AntiAlias);

        protected void DrawLine(Canvas canvas, float x1, float y1, float x2, float y2, Color color, int widthDp)
        {
            Paint.Color = color;
            Paint.SetStyle(Paint.Style.Stroke);
            Paint.StrokeWidth = Pixel.FromDp(widthDp);
            canvas.DrawLine(x1, y1, x2, y2, Paint);
        }

        /// <summary>
        /// The text is centred on x, with its baseline at y.
        /// </summary>
        protected void DrawText(Canvas canvas, string text, float x, float y, Color color, Typeface typeface, int sizeDp)
        {
            Paint.Color = color;
            Paint.SetStyle(Paint.Style.Fill);
            Paint.SetTypeface(typeface);
            Paint.TextAlign = Paint.Align.Center;
            Paint.TextSize = Pixel.FromDp(sizeDp);
            canvas.DrawText(text, x, y, Paint);
        }

        protected void FillBackground(Canvas canvas, Color color)
        {
            Paint.Color = color;
            Paint.SetStyle(Paint.Style.Fill);
            canvas.DrawRect(0, 0, Width, Height, Paint);
        }

        /// <summary>
        /// The border lies inside the rectangle: the border colour fills it, and the fill colour
        /// covers all but a borderDp wide edge.
        /// </summary>
        protected void DrawRectWithBorder(Canvas canvas, RectF rect, Color fill, Color border, int borderDp, int radiusDp)
        {
            float radius = Pixel.FromDp(radiusDp);
            float inset = Pixel.FromDp(borderDp);
            Paint.SetStyle(Paint.Style.Fill);
            Paint.Color = border;
            canvas.DrawRoundRect(rect, radius, radius, Paint);
            Paint.Color = fill;
            var inner = new RectF(rect.Left + inset, rect.Top + inset, rect.Right - inset, rect.Bottom - inset);
            canvas.DrawRoundRect(inner, Math.Max(0, radius - inset), Math.Max(0, radius - inset), Paint);
        }

        /// <summary>
        /// Whole pixels keep thin lines sharp.
        /// </summary>
        protected static float RoundToNearestPixel(float value)
        {
            return (float)Math.Round(value);
        }
    }
}
