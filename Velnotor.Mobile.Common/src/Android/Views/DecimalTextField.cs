using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Text;
using System;
using System.Collections.Generic;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.Common.Android.Views
{
	/// A decimal input field with formatted output according according to a specified amount of decimal digits.
	public sealed class DecimalTextField : EditText
	{
		private int maxDecimals;

		/// Constructor
		public DecimalTextField(Context c) : base(c)
		{
			Initialise();
		}

		/// Constructor
		/// <param name="a">View attributes set in XML</param>
		public DecimalTextField(Context c, IAttributeSet a) : base(c, a)
		{
			Initialise();
		}

		/// Constructor
		/// <param name="a">View attributes set in XML</param>
		/// <param name="s">Default style</param>
		public DecimalTextField(Context c, IAttributeSet a, int s) : base(c, a, s)
		{
			Initialise();
		}


		/// Sets the amount of decimals the field will have
		/// <param name="d">Amount of decimals (must be >= 0)</param>
		public void SetMaxDecimals(int d)
		{
			// Each call replaces any previous decimal filter, so only the latest limit applies.
			maxDecimals = d;
			var filters = new List<IInputFilter>();
			filters.AddRange(GetFilters());
			filters.RemoveAll(f => f is DecimalDigitsInputFilter);
			filters.Add(new DecimalDigitsInputFilter(d));
			SetFilters(filters.ToArray());
		}

		private void Initialise()
		{
			// Defaults to two decimals until the caller sets another amount.
			SetMaxDecimals(2);

			// Format decimals on return
			EditorAction += (s, e) => 
			{
				// Reassigning the value reformats the text, e.g. "3.5" becomes "3.50" with two
				// decimals.
				Decimal = Decimal;
				// Leaves the action unhandled so the default editor behaviour still runs.
				e.Handled = false;
			};

			// Format decimals on losing focus
			FocusChange += (s, e) => 
			{ 
				// On focus, a value below 0.001 (e.g. a formatted "0.00") is cleared so the user
				// can type without deleting it first.
				if (!e.HasFocus)
					Decimal = Decimal;
				else if (Decimal < 0.001m)
					Text = string.Empty;
			};
		}

		/// The value of the field
		public decimal Decimal
		{
			get
			{
				// An empty field counts as 0; non-numeric text makes Convert.ToDecimal throw.
				return string.IsNullOrEmpty(Text) ? 0m : Convert.ToDecimal(Text);
			}

			set
			{
				// Fixed-point format with maxDecimals digits, e.g. 2 gives 1.5 as "1.50".
				Text = value.ToString("F" + maxDecimals);
			}
		}
	}
}
