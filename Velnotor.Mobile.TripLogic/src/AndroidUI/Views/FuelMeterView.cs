/*
 * Draws a curved gauge onto an offscreen bitmap as three stroked arcs, clips it with one of two
 * mask images and copies the result onto the view. SetFuelLevel snaps the level to steps of 1/43
 * and invalidates; SetIsElectric only picks the mask that OnDraw reads on its next pass. DrawArc
 * sets colour, stroke style and width on the base class's Paint on each call.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics;
using Android.Util;
using Velnotor.Mobile.Common.Android.Util;
using Color = Android.Graphics.Color;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public class FuelMeterView : CustomDrawnView
    {
        private double fuelLevel;
        private bool isElectric;

        private readonly int fuelMeterMaskResource = 2131165354;
        private readonly int electricMeterMaskResource = 2131165355;

        public FuelMeterView(Context c) : base(c) { }
        public FuelMeterView(Context c, IAttributeSet a) : base(c, a) { }
        public FuelMeterView(Context c, IAttributeSet a, int s) : base(c, a, s) { }

        /// <summary>
        /// Sets the fuel level.
        /// </summary>
        /// <param name="fraction">Level of fuel between 0 and 1.</param>
        public void SetFuelLevel(double fraction)
        {
            // An input of 0.5 gives Math.Round(21.5) = 22 under banker's rounding, so the stored
            // level is 22/43 ≈ 0.512. Values outside 0 to 1 are not clamped.
            var correctedFraction = Math.Round(fraction * 43);

            this.fuelLevel = correctedFraction / 43;
            this.Invalidate();
        }

        public void SetIsElectric(bool isElectric)
        {
            this.isElectric = isElectric;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            using (var bmp = Bitmap.CreateBitmap(Pixel.FromDp(300), Pixel.FromDp(84), Bitmap.Config.Argb8888))
            using (var tempCanvas = new Canvas(bmp))
            {

                Color red = Color.Rgb(244, 57, 57);
                Color white = Color.White;
                Color darkGrey = Color.Rgb(64, 64, 64);

                // Red covers 180° to 232° and grows with the fill up to 248°, where white carries
                // on. For a level of 22/43 the fill is about 38.9°, so red sweeps 68° and white
                // ends near 270.9°.
                this.DrawArc(tempCanvas, 180, 52 + Math.Min((this.fuelLevel * 76), 16), red);
                if ((this.fuelLevel * 76) > 16)
                {
                    this.DrawArc(tempCanvas, 248, (this.fuelLevel * 76) - 16, white);
                }
                // Grey starts where red or white ends, at 232° plus the fill. At a full level this
                // arc turns white.
                this.DrawArc(tempCanvas, 232 + (this.fuelLevel * 76), 180, this.fuelLevel >= 1 ? white : darkGrey);

                //Cut bitmap with mask
                Paint paint = new Paint(PaintFlags.AntiAlias);
                // DstIn keeps arc pixels only where the mask is opaque.
                paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.DstIn));
                int resourceId = isElectric ? electricMeterMaskResource : fuelMeterMaskResource;
                using (var mask = BitmapFactory.DecodeResource(this.Resources, resourceId))
                    tempCanvas.DrawBitmap(mask, 0, 0, paint);

                //Finish drawing
                canvas.DrawBitmap(bmp, 0, 0, this.Paint);
            }
        }

        private void DrawArc(Canvas canvas, double startAngle, double sweepAngle, Color color)
        {
            // This is a 400dp circle centred 150dp across and 224dp down, and the 40dp stroke
            // spans radii 180 to 220dp. Angles run clockwise from three o'clock, so 180° is the
            // left and 270° the top.
            var rectF = new RectF(-Pixel.FromDp(50), Pixel.FromDp(24), Pixel.FromDp(350), Pixel.FromDp(24 + 400));

            this.Paint.Color = color;
            this.Paint.SetStyle(Paint.Style.Stroke);
            this.Paint.StrokeWidth = Pixel.FromDp(40);
            canvas.DrawArc(rectF, (float)startAngle, (float)sweepAngle, false, this.Paint);
        }
    }
}
