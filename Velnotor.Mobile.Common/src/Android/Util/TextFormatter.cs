/*
 * Builds SpannableStringBuilder labels: durations with small superscript unit letters, a bold
 * enlarged numeric prefix, a superscripted tail and a shrunken last character. Each method wraps
 * its input in a new builder and only adds spans.
 */
using Android.Text;
using Android.Text.Style;

using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Android.Util
{

    public static class TextFormatter
    {
        public static SpannableStringBuilder Duration(int hours, int minutes)
        {
            var text = hours.ToString() + "h " + minutes.ToString() + "m";
            var textSpan = new SpannableStringBuilder(text);

            // IndexOf finds the unit letters because the digits before them contain none.
            // Duration(2, 5) gives "2h 5m", with spans at index 1 and index 4.
            textSpan.SetSpan(new SuperscriptSpan(), text.IndexOf('h'), text.IndexOf('h') + 1, SpanTypes.ExclusiveExclusive);
            textSpan.SetSpan(new RelativeSizeSpan(0.5f), text.IndexOf('h'), text.IndexOf('h') + 1, SpanTypes.ExclusiveExclusive);

            textSpan.SetSpan(new SuperscriptSpan(), text.IndexOf('m'), text.IndexOf('m') + 1, SpanTypes.ExclusiveExclusive);
            textSpan.SetSpan(new RelativeSizeSpan(0.5f), text.IndexOf('m'), text.IndexOf('m') + 1, SpanTypes.ExclusiveExclusive);

            return textSpan;
        }

        public static SpannableStringBuilder BoldNumber(string s)
        {
            var numericString = new SpannableStringBuilder(s);

            // Styling covers the prefix up to FirstNonNumericCharIndex and applies only when that
            // index is positive. The size 21 is in dp because the second argument is true.
            if (s.FirstNonNumericCharIndex() > 0)
            {
                numericString.SetSpan(new StyleSpan(global::Android.Graphics.TypefaceStyle.Bold), 0, s.FirstNonNumericCharIndex(), SpanTypes.ExclusiveExclusive);
                numericString.SetSpan(new AbsoluteSizeSpan(21, true), 0, s.FirstNonNumericCharIndex(), SpanTypes.ExclusiveExclusive);
            }

            return numericString;
        }
        
        public static SpannableStringBuilder SuperScriptTrailing(string s, int index)
        {
            var spannableString = new SpannableStringBuilder(s);

            // index counts characters from the end and must lie between 0 and s.Length. For
            // example, ("12.50", 2) superscripts "50".
            spannableString.SetSpan(new SuperscriptSpan(), s.Length - index, s.Length, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new RelativeSizeSpan(0.5f), s.Length - index, s.Length, SpanTypes.ExclusiveExclusive);

            return spannableString;
        }

        public static SpannableStringBuilder SmallPecentage(string s)
        {
            var percentageString = new SpannableStringBuilder(s);

            // Needs a non-empty string; only the last character is set to 12 dp.
            percentageString.SetSpan(new AbsoluteSizeSpan(12, true), s.Length - 1, s.Length, SpanTypes.ExclusiveExclusive);

            return percentageString;
        }

	}
}
