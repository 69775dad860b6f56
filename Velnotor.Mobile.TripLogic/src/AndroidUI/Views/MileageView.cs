/*
 * Displays a mileage as six equal cells in a row, one digit each, with a light and a dark colour
 * scheme. Initialise builds the cells from every constructor. SetMileage fills the cells and
 * SetLightColorScheme swaps the colours, and both finish through UpdateMileageLabel, which dims
 * leading zeros. The instance colour fields start on the dark scheme.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using Color = Android.Graphics.Color;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public sealed class MileageView : LinearLayout
    {
        private static Color backgroundColorLight = Color.Rgb(241, 241, 241);
        private static Color textColorLeadingZeroLight = Color.Rgb(157, 157, 157);
        private static Color textColorLight = Color.Black;

        private static Color backgroundColorDark = Color.Rgb(14, 13, 14);
        private static Color textColorLeadingZeroDark = Color.Rgb(99, 99, 98);
        private static Color textColorDark = Color.White;

        private readonly TextView[] textViews = new TextView[6];
        private Color backgroundColor = backgroundColorDark;
        private Color textColorLeadingZero = textColorLeadingZeroDark;
        private Color textColor = textColorDark;

        public MileageView(Context context)
            : base(context)
        {
            Initialise();
        }

        public MileageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialise();
        }

        public MileageView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Initialise();
        }

        public void SetMileage(decimal value)
        {
            var stringValue = value.ToString("0");
            // Longer values keep their first six digits and shorter ones are zero-padded, so 1230
            // becomes 001230.
            stringValue = stringValue.Length > 6 ? stringValue.Substring(0, 6) : stringValue.PadLeft(6, '0');

            for (int n = 0; n < 6; n++)
            {
                this.textViews[n].Text = stringValue[n].ToString();
            }

            this.UpdateMileageLabel();
        }

        private void Initialise()
        {
            this.Orientation = Orientation.Horizontal;
            // With WeightSum 6 and weight 1 per cell, the six cells share the width equally. The
            // 4dp left margin goes on every cell but the first.
            this.WeightSum = 6;

            for (int n = 0; n < 6; n++)
            {
                this.textViews[n] = new TextView(this.Context);
                this.textViews[n].Gravity = Android.Views.GravityFlags.Center;
                this.textViews[n].Typeface = BaseFontCache.Get("bold");
                this.textViews[n].SetTextSize(ComplexUnitType.Dip, 30);
                var param = new TableRow.LayoutParams(Pixel.FromDp(35), Pixel.FromDp(50), 1);
                param.LeftMargin = Pixel.FromDp(n == 0 ? 0 : 4);
                this.textViews[n].LayoutParameters = param;
                // Cells start dark to match the default scheme fields.
                this.textViews[n].SetBackgroundColor(backgroundColorDark);
                this.AddView(this.textViews[n]);
            }
        }

        public void SetLightColorScheme(bool useLight)
        {
            this.backgroundColor = useLight ? backgroundColorLight : backgroundColorDark;
            this.textColorLeadingZero = useLight ? textColorLeadingZeroLight : textColorLeadingZeroDark;
            this.textColor = useLight ? textColorLight : textColorDark;

            for (int n = 0; n < 6; n++)
            {
                this.textViews[n].SetBackgroundColor(this.backgroundColor);
            }

            this.UpdateMileageLabel();
        }

        private void UpdateMileageLabel()
        {
            // Cells get the dim colour until the first one that is not "0". From there lastColor
            // stays the main colour, so later zeros are not dimmed. For 001230 the first two cells
            // are dim and the rest full, and an all-zero mileage is dim throughout. Cells that are
            // still empty before any SetMileage call count as non-zero.
            var lastColor = this.textColorLeadingZero;

            for (int n = 0; n < 6; n++)
            {
                lastColor = this.textViews[n].Text == "0" ? lastColor : this.textColor;
                this.textViews[n].SetTextColor(lastColor);
            }
        }
    }
}
