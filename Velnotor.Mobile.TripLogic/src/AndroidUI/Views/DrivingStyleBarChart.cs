/*
 * Draws a bar chart of trip counts for each score from 0 to 10. It shows a title at top left, one
 * rounded, gradient-filled bar per score scaled against the largest count, score labels beneath
 * and a baseline. SetTripsPerScore copies the counts and invalidates the view. OnDraw then paints
 * title, bars and axis in that order, so the baseline lies over the bar bottoms. The title and the
 * bar bitmaps go through the base class's shared Paint.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public class DrivingStyleBarChart : CustomDrawnView
    {
        private String title = Words.ScoreDistributionOthers;

        /// <summary>
        /// Axis labels; an index into this array is also the score and the index into tripsPerScore
        /// and barGradients.
        /// </summary>
        private String[] scores = new String[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };

        private int[] tripsPerScore = new int[11];

        /// <summary>
        /// For each score, the colour at the bottom of the bar and the colour at its top.
        /// </summary>
        private Color[][] barGradients = new Color[][]
        {
            new Color[] { Color.ParseColor("#d10e0e"), Color.ParseColor("#e93c0e") },
            new Color[] { Color.ParseColor("#d10e0e"), Color.ParseColor("#e93c0e") },
            new Color[] { Color.ParseColor("#e9610f"), Color.ParseColor("#e9990e") },
            new Color[] { Color.ParseColor("#e9610f"), Color.ParseColor("#e9990e") },
            new Color[] { Color.ParseColor("#e9a40f"), Color.ParseColor("#eac810") },
            new Color[] { Color.ParseColor("#e9a40f"), Color.ParseColor("#eac810") },
            new Color[] { Color.ParseColor("#dbd516"), Color.ParseColor("#cbdc16") },
            new Color[] { Color.ParseColor("#dbd516"), Color.ParseColor("#cbdc16") },
            new Color[] { Color.ParseColor("#98dc16"), Color.ParseColor("#39dc17") },
            new Color[] { Color.ParseColor("#98dc16"), Color.ParseColor("#39dc17") },
            new Color[] { Color.ParseColor("#98dc16"), Color.ParseColor("#39dc17") }
        };

        private Color axisColor = Color.Argb(255, 192, 192, 192);

        public DrivingStyleBarChart(Context c) : base(c) { }

        public DrivingStyleBarChart(Context c, IAttributeSet a) : base(c, a) { }

        public DrivingStyleBarChart(Context c, IAttributeSet a, int s) : base(c, a, s) { }

        public void SetTitle(String value)
        {
            this.title = value ?? "";
        }

        public void SetTripsPerScore(int[] trips)
        {
            // A null array, or one not exactly eleven long, is ignored and the previous counts are
            // kept, but the view is still invalidated.
            if (trips != null && trips.Length == 11)
            {
                // Copied, so later changes to the caller's array do not reach the chart.
                Array.Copy(trips, this.tripsPerScore, 11);
            }
            this.Invalidate();
        }

        protected override void OnDraw(global::Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);

            DrawTitle(canvas);
            DrawBars(canvas, ChartBounds());
            DrawAxisAndLabels(canvas, ChartBounds());
        }

        private void DrawTitle(global::Android.Graphics.Canvas canvas)
        {
            Paint.Color = axisColor;
            Paint.SetStyle(Paint.Style.Fill);
            Paint.SetTypeface(BaseFontCache.Get("main"));
            Paint.TextAlign = Paint.Align.Left;
            Paint.TextSize = Pixel.FromDp(12);
            canvas.DrawText(title, Pixel.FromDp(16), Pixel.FromDp(24), Paint);
        }

        private void DrawAxisAndLabels(Canvas canvas, Rect chartBounds)
        {
            // Integer division: a 340 px wide chart gives 30 px columns, using 330 px and leaving
            // 10 px unused at the right.
            int itemSize = chartBounds.Width() / 11;

            for (int i = 0; i < scores.Length; i++)
            {
                // The x coordinate of the column centre.
                int labelX = chartBounds.Left + (i * itemSize) + (itemSize / 2);
                // Labels sit 24dp above the view's bottom, which is 8dp below the chart's bottom
                // edge at 32dp.
                DrawText(canvas, scores[i], labelX, Height - Pixel.FromDp(24), axisColor, BaseFontCache.Get("main"), 12);
            }

            DrawLine(canvas, chartBounds.Left, chartBounds.Bottom, chartBounds.Right, chartBounds.Bottom, Resources.GetColor(Resource.Color.timeline_line), 1);
        }

        private void DrawBars(Canvas canvas, Rect chartBounds)
        {
            int itemSize = chartBounds.Width() / 11;

            // At least 1, so an all-zero chart draws no bars instead of dividing by zero.
            int max = Math.Max(tripsPerScore.ToList().Max(), 1);

            int chartHeight = chartBounds.Height();

            for (int i = 0; i < tripsPerScore.Length; i++)
            {
                int left = chartBounds.Left + (i * itemSize);

                // Integer arithmetic: with a 200 px chart and a maximum of 12, a count of 3 gives
                // 50 px. A count small enough to round to 0 draws no bar.
                int height = chartHeight * tripsPerScore[i] / max;
                if (height > 0)
                {
                    // Each bar is 1dp narrower than its column and is placed 0.5dp in, which
                    // leaves a gap centred between neighbours.
                    using (var bitmap = Bitmap.CreateBitmap(itemSize - Pixel.FromDp(1f), height, Bitmap.Config.Argb8888))
                    {
                        // using a separate canvas due to the blends
                        using (var c = new Canvas(bitmap))
                        {
                            using (var p = new Paint())
                            {
                                // Vertical gradient running from the bottom colour at y = height
                                // to the top colour at y = 0.
                                var shader1 = new LinearGradient(0, height, 0, 0, barGradients[i][0], barGradients[i][1], Shader.TileMode.Repeat);
                                p.SetShader(shader1);
                                DrawBarShape(c, 0, 0, height, itemSize - Pixel.FromDp(1f), p);

                                // Second pass over the same shape: a faint horizontal shade, white
                                // at the left fading to black at the right, both at alpha 38 of
                                // 255.
                                var shader2 = new LinearGradient(0, 0, itemSize, 0, Color.Argb(38, 255, 255, 255), Color.Argb(38, 0, 0, 0), Shader.TileMode.Repeat);
                                p.SetShader(shader2);
                                DrawBarShape(c, 0, 0, height, itemSize - Pixel.FromDp(1f), p);
                            }
                            canvas.DrawBitmap(bitmap, left + Pixel.FromDp(0.5f), chartBounds.Bottom - height, Paint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parameters run top, left, bottom, right, and the call passes 0, 0, height, width. The
        /// path rises from the bottom left, rounds both top corners with 4dp quadratic curves and
        /// closes along a flat bottom.
        /// </summary>
        private void DrawBarShape(Canvas canvas, int top, int left, int bottom, int right, Paint p)
        {
            int round = Pixel.FromDp(4);
            var path = new Path();
            path.MoveTo(left, bottom);
            path.LineTo(left, top + round);
            path.QuadTo(left, top, left + round, top);
            path.LineTo(right - round, top);
            path.QuadTo(right, top, right, top + round);
            path.LineTo(right, bottom);
            path.LineTo(left, bottom);
            canvas.DrawPath(path, p);
        }

        private Rect ChartBounds()
        {
            // 16dp margins at the sides, 32dp at the top to clear the title drawn at 24dp, and
            // 32dp at the bottom for the labels.
            return new Rect(Pixel.FromDp(16), Pixel.FromDp(32), Width - Pixel.FromDp(16), Height - Pixel.FromDp(32));
        }
    }
}
