/*
 * An EditText that accepts only non-negative decimals with at most maxDecimals places. TextChanged
 * reverts any text that fails IsValidPositiveDecimal to the last good text. When an editor action
 * fires or focus is lost, the value is parsed again, clipped to the range minValue to maxValue and
 * reformatted. When focus is gained, a value below the smallest step is cleared. Nothing assigns
 * minValue, so the lower bound stays 0.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Util;
using ServiceStack;
using System;
using System.Collections.Generic;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed class PositiveDecimalTextField : EditText
    {
        private int maxDecimals;
        private string previousText;
        private decimal minValue;
        private decimal maxValue = 100000;

        public PositiveDecimalTextField(Context c) : base(c)
        {
            Initialise();
        }

        public PositiveDecimalTextField(Context c, IAttributeSet a) : base(c, a)
        {
            Initialise();
        }

        public PositiveDecimalTextField(Context c, IAttributeSet a, int s) : base(c, a, s)
        {
            Initialise();
        }

        public void SetMaxDecimals(int d)
        {
            maxDecimals = d;
            // The same count d also sets the number of places used when Decimal formats the text.
            var filters = new List<IInputFilter>();
            // The existing filters are kept, except that any earlier decimal filter is replaced by
            // the new one.
            filters.AddRange(GetFilters());
            filters.RemoveAll(f => f is DecimalDigitsInputFilter);
            filters.Add(new DecimalDigitsInputFilter(d));
            SetFilters(filters.ToArray());
        }

        public int GetMaxDecimals()
        {
            return maxDecimals;
        }

        public void SetMaxValue(decimal maxValue)
        {
            this.maxValue = maxValue;
        }

        public decimal GetMaxValue()
        {
            return maxValue;
        }

        public decimal Decimal
        {
            get
            {
                // The "0" prefix lets empty text parse as 0 and ".5" parse as 0.5. For example,
                // "12" becomes "012", which is 12.
                return Convert.ToDecimal("0" + Text);
            }
            set
            {
                // With maxDecimals 2, a value of 3.456 is written as "3.46", and 200000 is clipped
                // to the default maximum and written as "100000.00".
                Text = MathEx.Clip(value, minValue, maxValue).ToString(("F" + maxDecimals));
                previousText = Text;
            }
        }

        private void Initialise()
        {
            // Two decimal places is the default until SetMaxDecimals is called again.
            SetMaxDecimals(2);
            EditorAction += (s, e) =>
            {
                // Assigning the value back to itself clips and reformats whatever the user typed.
                this.Decimal = this.Decimal;
                e.Handled = false;
            };
            FocusChange += (s, e) =>
            {
                if (!e.HasFocus)
                {
                    this.Decimal = this.Decimal;
                    return;
                }
                // With 2 decimals the threshold is 0.1 squared, about 0.01, so a shown "0.00" is
                // cleared and the user starts from an empty field.
                if (Math.Abs(this.Decimal) < (decimal) Math.Pow(0.1, maxDecimals))
                {
                    Text = string.Empty;
                }
            };
            TextChanged += (s, e) =>
            {
                if (Text.IsValidPositiveDecimal(maxDecimals) || Text.IsEmpty())
                {
                    previousText = Text.Trim();
                    return;
                }
                // Setting Text fires TextChanged again. The earlier text was valid, so that second
                // pass keeps it, and the caret then moves to the end.
                Text = previousText;
                SetSelection(Text.Length);
            };
        }
    }
}
