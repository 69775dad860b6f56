using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    /// <summary>
    /// A pie of coloured shares, drawn clockwise from the top in the order given, each slice its
    /// part of the total. Negative shares count as 0; with no total nothing is drawn.
    /// </summary>
    public class PieChartView : CustomDrawnView
    {
        private readonly List<KeyValuePair<Color, decimal>> shares = new List<KeyValuePair<Color, decimal>>();

        public PieChartView(Context c) : base(c) { }

        public PieChartView(Context c, IAttributeSet a) : base(c, a) { }

        public PieChartView(Context c, IAttributeSet a, int s) : base(c, a, s) { }

        /// <summary>
        /// The shares are copied, so later changes to the caller's list do not reach the chart.
        /// </summary>
        public void SetShares(List<KeyValuePair<Color, decimal>> values)
        {
            shares.Clear();
            shares.AddRange(values);
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            decimal total = shares.Sum(share => Math.Max(share.Value, 0m));
            if (total <= 0)
                return;

            float size = Math.Min(Width, Height);
            var oval = new RectF((Width - size) / 2f, (Height - size) / 2f, (Width + size) / 2f, (Height + size) / 2f);
            float start = -90;
            Paint.SetStyle(Paint.Style.Fill);
            foreach (var share in shares)
            {
                float sweep = (float)(Math.Max(share.Value, 0m) / total * 360m);
                Paint.Color = share.Key;
                canvas.DrawArc(oval, start, sweep, true, Paint);
                start += sweep;
            }
        }
    }
}
