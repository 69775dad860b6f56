/*
 * Shows a distance as a fixed-width run of digits, colouring the padding zeros light grey and the
 * real digits with a resource colour.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using Velnotor.Mobile.Common.Util;
using Java.Lang;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public class KilometreLabel : TextView
    {
        public KilometreLabel(Context c) : base(c) { }
        public KilometreLabel(Context c, IAttributeSet a) : base(c, a) { }
        public KilometreLabel(Context c, IAttributeSet a, int s) : base(c, a, s) { }


        public void SetKm(decimal value, int digits, bool convert = true)
        {
            value = convert ? UnitConverter.ConvertFromKm(value, false) : value;

            // The value is rounded to a whole number. If that has more than digits characters,
            // only the leading ones are kept, so 1234567 at six digits shows 123456.
            var text = value.ToString("0");

            if (text.Length > digits)
            {
                text = text.Substring(0, digits);
            }
            var spannable = new SpannableStringBuilder(text.PadLeft(digits, '0'));

            // For 42 at five digits the text is 00042: span 0 to 3 gets the grey and span 3 to 5
            // the digit colour.
            spannable.SetSpan(new ForegroundColorSpan(Color.Rgb(230, 230, 230)), 0, digits - text.Length, SpanTypes.ExclusiveExclusive);
            spannable.SetSpan(new ForegroundColorSpan(this.Resources.GetColor(2131034119)), digits - text.Length, digits, SpanTypes.ExclusiveExclusive);
            this.TextFormatted = spannable;
        }
    }
}
