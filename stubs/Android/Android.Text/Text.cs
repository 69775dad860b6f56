// Stand-in for the Android host: Android.Text, Android.Text.Method and Android.Text.Style.
// Styled text keeps its characters; a span must lie within them, and is not rendered.
using System;
using System.Net;
using System.Text.RegularExpressions;
using Android.Graphics;
using Java.Lang;

namespace Android.Text
{
    public interface ISpanned : ICharSequence
    {
    }

    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    public class SpannableStringBuilder : Java.Lang.Object, ISpanned
    {
        readonly string text;

        public SpannableStringBuilder(string text) => this.text = text ?? "";

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // Checks the range but keeps no span; out of range it throws IndexOutOfRangeException,
            // where Android throws IndexOutOfBoundsException.
            if (start < 0 || end > text.Length || start > end)
                throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
        }

        public override string ToString() => text;
    }

    public static class Html
    {
        /// <summary>The text of the HTML: line breaks and paragraphs become new lines, tags go, entities are decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            var text = Regex.Replace(source ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            return new SpannableStringBuilder(WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")));
        }
    }

    public interface IInputFilter
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    /// <summary>Keeps the text to at most the given length.</summary>
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        readonly int max;

        public InputFilterLengthFilter(int max) => this.max = max;

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = max - (dest.ToString().Length - (dend - dstart));
            if (keep <= 0)
                return new Java.Lang.String("");
            if (keep >= end - start)
                return null;
            return new Java.Lang.String(source.ToString().Substring(start, keep));
        }
    }

    [Flags]
    public enum InputTypes
    {
        ClassNumber = 2,
    }

    public class TextChangedEventArgs : EventArgs
    {
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
    }

    public class TextPaint : Paint
    {
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }

    /// <summary>Makes links in a text view tappable.</summary>
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public class SuperscriptSpan : Java.Lang.Object
    {
    }

    public class RelativeSizeSpan : Java.Lang.Object
    {
        public RelativeSizeSpan(float proportion)
        {
        }
    }

    public class StyleSpan : Java.Lang.Object
    {
        public StyleSpan(TypefaceStyle style)
        {
        }
    }

    public class AbsoluteSizeSpan : Java.Lang.Object
    {
        public AbsoluteSizeSpan(int size, bool dip)
        {
        }
    }

    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color)
        {
        }
    }
}
