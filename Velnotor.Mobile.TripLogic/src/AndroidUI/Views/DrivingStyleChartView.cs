/*
 * Draws a line chart of values over dates. Keys are spaced barWidth apart, with faint grid lines
 * and date labels, the area above the line shaded, and a white line with a dot and label at each
 * point. keys, values and labels are parallel lists indexed together. A negative value counts as
 * missing and is neither plotted nor labelled; the line runs straight between the neighbouring
 * non-negative points. SetData replaces the lists and invalidates the view, and
 * WidthForAvailableSpace sets the spacing and returns the width the view needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public class DrivingStyleChartView : CustomDrawnView
    {
        private readonly int paddingH = Pixel.FromDp(16);
        /// <summary>
        /// Starts at 80dp and is reset by each WidthForAvailableSpace call; drawing uses the last
        /// value set.
        /// </summary>
        private int barWidth = Pixel.FromDp(80);
        private bool showDays;
        private readonly List<DateTime> keys = new List<DateTime>();
        private readonly List<decimal> values = new List<decimal>();
        private readonly List<String> labels = new List<String>();

        public DrivingStyleChartView(Context c) : base(c) { }

        public DrivingStyleChartView(Context c, IAttributeSet a) : base(c, a) { }

        public DrivingStyleChartView(Context c, IAttributeSet a, int s) : base(c, a, s) { }

        /// <summary>
        /// The arguments are copied into the readonly lists, so later changes by the caller are not
        /// seen. A null list makes AddRange throw ArgumentNullException.
        /// </summary>
        public void SetData(List<DateTime> k, List<decimal> v, List<String> l, bool showDays)
        {
            keys.Clear();
            keys.AddRange(k);
            values.Clear();
            values.AddRange(v);
            labels.Clear();
            labels.AddRange(l);
            this.showDays = showDays;

            this.Invalidate();
        }

        public int WidthForAvailableSpace(int availableWidth)
        {
            // The first key sits at the left padding and the last at the right, hence count minus
            // 1 gaps; Math.Max(1, …) keeps zero or one key from dividing by zero. Example: 1000 px
            // available, 40 px padding, 6 keys and 80dp = 240 px. Then (1000 - 80) / 5 = 184 is
            // raised to 240, and the returned width is 5 × 240 + 80 = 1280.
            barWidth = Math.Max(Pixel.FromDp(80), (availableWidth - 2 * paddingH) / Math.Max(1, keys.Count - 1));

            return Math.Max(availableWidth, (keys.Count - 1) * barWidth + 2 * paddingH);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // Nothing is drawn unless some value is non-negative. That guarantees points below has
            // at least one entry, which DrawOverlay needs for points[0].
            if (values.Any(v => v >= 0))
            {
                // Taken over all values, but since some value is non-negative, this equals the
                // largest non-negative value.
                float yMax = (float)values.Max();
                float yMin = (float)values.Where(v => v >= 0).Min();
                // With all plotted values equal, yNegZero lies 0.5 below them and the scale is 1,
                // which puts the line at half the chart height.
                float yNegZero = yMin - .5f;
                float yAmountScale = 1f;
                if (yMax > yMin)
                {
                    // Otherwise the range r maps onto the middle two thirds. For values 2 to 8, r
                    // = 6, yNegZero = 0.5 and the scale is 9, so 2 lands at 1.5/9 = 1/6 of the
                    // height and 8 at 7.5/9 = 5/6.
                    yNegZero = yMin - ((yMax - yMin) * .5f / 2f);
                    yAmountScale = (yMax - yMin) * 1.5f;
                }
                var chartBounds = new RectF(paddingH, 0, Width - paddingH, Height - Pixel.FromDp(45f));

                var points = new List<PointF>();
                for (int i = 0; i < values.Count; i++)
                {
                    if (values[i] >= 0)
                    {
                        // x uses the value index, not the point count, so a point stays in its own
                        // date's column even when earlier values were skipped.
                        float x = chartBounds.Left + i * barWidth;
                        float y = chartBounds.Bottom - RoundToNearestPixel(chartBounds.Height() / yAmountScale * ((float)values[i] - yNegZero));
                        points.Add(new PointF(x, y));
                    }
                }

                // Draw axis
                DrawAxis(canvas, chartBounds);

                // Draw overlay
                DrawOverlay(canvas, points);

                // Draw chart's line
                DrawChartLine(canvas, points);

                // Draw dots with labels
                DrawLabelsAndDots(canvas, points);
            }
        }

        private void DrawAxis(Canvas canvas, RectF chartBounds)
        {
            for (int i = 0; i < keys.Count; i++)
            {
                float x = chartBounds.Left + i * barWidth;

                // Vertical line
                DrawLine(canvas, x, chartBounds.Top, x, chartBounds.Bottom, Color.Argb(32, 0, 0, 0), 1);
                // Three more lines at quarter steps divide each column; for the last key they run
                // past the final point.
                DrawLine(canvas, x + barWidth * .25f, chartBounds.Top, x + barWidth * .25f, chartBounds.Bottom, Color.Argb(32, 0, 0, 0), 1);
                DrawLine(canvas, x + barWidth * .5f, chartBounds.Top, x + barWidth * .5f, chartBounds.Bottom, Color.Argb(32, 0, 0, 0), 1);
                DrawLine(canvas, x + barWidth * .75f, chartBounds.Top, x + barWidth * .75f, chartBounds.Bottom, Color.Argb(32, 0, 0, 0), 1);

                // Day mode labels each column with weekday and day number, and puts a rotated
                // month name at the first column and on the 1st of a month. Otherwise each column
                // shows a month, and a rotated year marks the first column and each January. Names
                // follow the current culture.
                if (showDays)
                {
                    // Weekday
                    DrawText(canvas,
                        keys[i].ToString("ddd").Capitalize(),
                        x,
                        chartBounds.Bottom + Pixel.FromDp(11),
                        Color.White,
                        BaseFontCache.Get("main"),
                        12);

                    // Day
                    DrawText(canvas,
                        keys[i].ToString("dd"),
                        x,
                        chartBounds.Bottom + Pixel.FromDp(27),
                        Color.White,
                        BaseFontCache.Get("bold"),
                        18);

                    // Month
                    if (keys[i].Day == 1 || i == 0)
                    {
                        DrawRotatedText(canvas, keys[i].ToString("MMM").Capitalize(),
                            x,
                            chartBounds.Top + Pixel.FromDp(10f));
                    }
                }
                else
                {
                    // Month
                    DrawText(canvas,
                        keys[i].ToString("MMM").Capitalize(),
                        x,
                        chartBounds.Bottom + Pixel.FromDp(20),
                        Color.White,
                        BaseFontCache.Get("main"),
                        16);

                    // Year
                    if (keys[i].Month == 1 || i == 0)
                    {
                        DrawRotatedText(canvas,
                            keys[i].ToString("yyyy"),
                            x,
                            chartBounds.Top + Pixel.FromDp(10f));
                    }
                }
            }

            // Horizontal line
            DrawLine(canvas, chartBounds.Left, chartBounds.Bottom, chartBounds.Right, chartBounds.Bottom, Color.Argb(32, 0, 0, 0), 1);
        }

        private void DrawOverlay(Canvas canvas, List<PointF> points)
        {
            Paint.SetStyle(Paint.Style.Fill);
            Paint.Color = Color.Argb(48, 0, 0, 0);
            // Shades from the top of the view down to the line: left of the first point, then
            // right of the last point out to the view's width.
            canvas.DrawRect(new RectF(0, 0, points[0].X, points[0].Y), Paint);
            canvas.DrawRect(new RectF(points.Last().X, 0, Width, points.Last().Y), Paint);

            if (points.Count > 1)
            {
                for (int i = 1; i < points.Count; i++)
                {
                    float dx = points[i].X - points[i - 1].X;
                    float dy = points[i].Y - points[i - 1].Y;
                    // Each segment between points is cut into 40 slices, each a four-sided shape
                    // from the top edge down to the line.
                    for (int s = 1; s <= 40; ++s)
                    {
                        var p1 = new PointF(points[i - 1].X + dx * (s - 1) / 40, points[i - 1].Y + dy * (s - 1) / 40);
                        var p2 = new PointF(points[i - 1].X + dx * (s) / 40, points[i - 1].Y + dy * (s) / 40);

                        canvas.DrawPath(GetOverlayPathSegment(p1, p2), Paint);
                    }
                }
            }
        }

        /// <summary>
        /// Open path from the top at p1 down to the line, along to p2 and back up; filling closes
        /// it to the start.
        /// </summary>
        private Path GetOverlayPathSegment(PointF p1, PointF p2)
        {
            var path = new Path();
            path.MoveTo(p1.X, 0);
            path.LineTo(p1.X, p1.Y);
            path.LineTo(p2.X, p2.Y);
            path.LineTo(p2.X, 0);
            return path;
        }

        private void DrawChartLine(Canvas canvas, List<PointF> points)
        {
            for (int i = 1; i < points.Count; i++)
            {
                DrawLine(canvas, points[i - 1].X, points[i - 1].Y, points[i].X, points[i].Y, Color.White, 2);
            }
        }

        private void DrawLabelsAndDots(Canvas canvas, List<PointF> points)
        {
            using (var dots = BitmapFactory.DecodeResource(Resources, Resource.Drawable.chart_dot))
            {
                // i walks every value and p only the plotted points. p advances only for
                // non-negative values, so labels[i] and points[p] stay matched.
                for (int i = 0, p = 0; i < values.Count; i++)
                {
                    if (values[i] >= 0)
                    {
                        // Screen y grows downward. up means this point is lower on screen than the
                        // previous one, or is first; dn means it is lower than the next one, or is
                        // last.
                        bool up = p == 0 || points[p].Y > points[p - 1].Y;
                        bool dn = p == points.Count - 1 || points[p].Y > points[p + 1].Y;
                        bool isPeakOrValley = up == dn;

                        // Both true, as at a low point or a single point, puts the label 15dp
                        // below and centred. Both false, at a high point, puts it 15dp above and
                        // centred. On a slope it goes 15dp above, to the right when up holds and
                        // to the left otherwise.
                        int labelPosX = (up == dn ? 0 : up ? 15 : -15);
                        int labelPosY = (isPeakOrValley && up ? 15 : -15);

                        DrawText(canvas,
                            labels[i],
                            points[p].X + Pixel.FromDp(labelPosX),
                            points[p].Y + Pixel.FromDp(labelPosY),
                            Color.White,
                            BaseFontCache.Get("main"),
                            10);

                        // The dot bitmap is decoded once per draw, centred on each point and
                        // disposed after the loop.
                        canvas.DrawBitmap(dots, points[p].X - dots.Width / 2, points[p].Y - dots.Height / 2, Paint);

                        p++;
                    }
                }
            }
        }

        /// <summary>
        /// Rotating 270° about the anchor makes the text read upward, and right alignment makes it
        /// end at the anchor and extend down the chart. Restore undoes only the rotation; the Paint
        /// settings stay changed.
        /// </summary>
        private void DrawRotatedText(Canvas canvas, String text, float x, float y)
        {
            canvas.Save();
            canvas.Rotate(270, x, y);
            Paint.Color = Color.Argb(64, 0, 0, 0);
            Paint.TextAlign = Paint.Align.Right;
            Paint.TextSize = Pixel.FromDp(16);
            Paint.SetTypeface(BaseFontCache.Get("bold"));
            canvas.DrawText(text, x, y + Pixel.FromDp(6), Paint);
            canvas.Restore();
        }
    }
}
