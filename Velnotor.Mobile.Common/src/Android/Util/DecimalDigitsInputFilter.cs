/*
 * Accepts an edit only if the text it would produce passes IsValidPositiveDecimal for the
 * configured number of decimals.
 */
using Android.Text;
using Velnotor.Mobile.Common.Util;
using Java.Lang;

namespace Velnotor.Mobile.Common.Android.Util
{
	public class DecimalDigitsInputFilter : Java.Lang.Object, IInputFilter
	{
		private readonly int decimals;

		public DecimalDigitsInputFilter(int decimals)
		{
			this.decimals = decimals;
		}

		public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
		    var new_source = source.ToString();
		    var old_string = dest.ToString();

            // Splices source[start, end) into dest in place of [dstart, dend), giving the text as
            // it would read after the edit.
            var new_string = old_string.Substring(0, dstart) 
                            + new_source.Substring(start, end - start)
                            + old_string.Substring(dend);

            if (new_string.IsValidPositiveDecimal(decimals)) return null;
		            
		    // Returning null keeps the edit, while an empty replacement discards the inserted
		    // characters.
		    return new String("");
		}
	}
}
