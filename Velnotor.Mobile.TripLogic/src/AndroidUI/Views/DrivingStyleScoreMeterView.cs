using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    /// <summary>
    /// A ring that fills clockwise from the top with the score, on a scale of 0 to 10 (7.5 fills
    /// three quarters). Scores below 0 leave the ring empty and scores above 10 fill it.
    /// </summary>
    public class DrivingStyleScoreMeterView : CustomDrawnView
    {
        private decimal score;
        private Color ringColor = Color.Rgb(230, 230, 230);
        private Color backgroundColor = Color.Transparent;
        private float thickness = 8f;

        public DrivingStyleScoreMeterView(Context c) : base(c) { }

        public DrivingStyleScoreMeterView(Context c, IAttributeSet a) : base(c, a) { }

        public DrivingStyleScoreMeterView(Context c, IAttributeSet a, int s) : base(c, a, s) { }

        public decimal Score
        {
            get { return score; }
            set { score = value; Invalidate(); }
        }

        /// <summary>
        /// The colour of the empty part of the ring.
        /// </summary>
        public Color RingColor
        {
            get { return ringColor; }
            set { ringColor = value; Invalidate(); }
        }

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; Invalidate(); }
        }

        /// <summary>
        /// The width of the ring in dp.
        /// </summary>
        public float Thickness
        {
            get { return thickness; }
            set { thickness = value; Invalidate(); }
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            FillBackground(canvas, BackgroundColor);

            // The ring is a circle centred in the view, its stroke kept inside the view's edge.
            float stroke = Pixel.FromDp(Thickness);
            float radius = (Math.Min(Width, Height) - stroke) / 2f;
            var ring = new RectF(Width / 2f - radius, Height / 2f - radius, Width / 2f + radius, Height / 2f + radius);
            float sweep = (float)(Math.Min(Math.Max(Score, 0m), 10m) / 10m * 360m);

            Paint.SetStyle(Paint.Style.Stroke);
            Paint.StrokeWidth = stroke;
            Paint.Color = RingColor;
            canvas.DrawArc(ring, 0, 360, false, Paint);
            Paint.Color = Resources.GetColor(Resource.Color.meterScoreColor);
            canvas.DrawArc(ring, -90, sweep, false, Paint);
        }
    }
}
