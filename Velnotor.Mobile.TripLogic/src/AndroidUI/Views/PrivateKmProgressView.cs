/*
 * Progress bar for private distance against a limit, with month labels under it marking the first,
 * last and current month. Initialise sets the month labels once from the current date.
 * SetPrivateKmInfo sets the figures, the bar's fill weight and its colour on every call.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public sealed class PrivateKmProgressView : LinearLayout
	{
		#region Properties
		private View vwForegroundBar;
		private View vwMonthPositioner;
		private TextView lblKmThisYear;
		private TextView lblValue;
		private TextView lblTotal;
		private TextView lblMonthJan;
		private TextView lblMonthDec;
		private TextView lblMonthCurrent;
		#endregion

		#region Constructor + Destructor
		public PrivateKmProgressView(Context c) : base(c) { Initialise(c); }
		public PrivateKmProgressView(Context c, Android.Util.IAttributeSet a) : base(c, a) { Initialise(c); }
		public PrivateKmProgressView(Context c, Android.Util.IAttributeSet a, int s) : base(c, a, s) { Initialise(c); }
		#endregion

		#region Methods
		/// <summary>
		/// Both numbers are rounded to whole units for display, e.g. 1234.6 shows as "1235".
		/// </summary>
		public void SetPrivateKmInfo(decimal soFar, decimal limit)
		{
			lblValue.Text = soFar.ToString("0");
			lblTotal.Text = "/" + limit.ToString("0");

			// Progress is a percentage used as the bar's layout weight. soFar 3000 of limit 12000
			// gives 25; a limit of zero or less gives 0 instead of dividing; anything past the
			// limit is capped at 100.
			float progress = Math.Min(100, limit <= 0 ? 0 : (100 * (float)soFar / (float)limit));
			var layoutParams = new TableRow.LayoutParams(0, Pixel.FromDp(8), progress);
			vwForegroundBar.LayoutParameters = layoutParams;
			// The bar is green only while soFar is strictly below the limit. Reaching or passing
			// it turns the bar red, and so does soFar 0 with limit 0.
			vwForegroundBar.SetBackgroundResource(soFar < limit ? Resource.Drawable.bg_progress_bar_green : Resource.Drawable.bg_progress_bar_red);
		}
		#endregion

		#region Private Methods
		private void Initialise(Context c)
		{
			var view = Android.Views.LayoutInflater.From(c).Inflate(Resource.Layout.PrivateKmProgressView, null);
			AddView(view);

			vwForegroundBar = FindViewById(Resource.Id.VwForegroundBar);
			vwMonthPositioner = FindViewById(Resource.Id.VwMonthPositioner);
			lblKmThisYear = FindViewById<TextView>(Resource.Id.LblKmThisYear);
			lblValue = FindViewById<TextView>(Resource.Id.LblValue);
			lblTotal = FindViewById<TextView>(Resource.Id.LblTotal);
			lblMonthJan = FindViewById<TextView>(Resource.Id.LblMonthJan);
			lblMonthDec = FindViewById<TextView>(Resource.Id.LblMonthDec);
			lblMonthCurrent = FindViewById<TextView>(Resource.Id.LblMonthCurrent);

			lblKmThisYear.Typeface = BaseFontCache.Get("main");
			lblValue.Typeface = BaseFontCache.Get("bold");
			lblTotal.Typeface = BaseFontCache.Get("main");
			lblMonthJan.Typeface = BaseFontCache.Get("main");
			lblMonthDec.Typeface = BaseFontCache.Get("main");
			lblMonthCurrent.Typeface = BaseFontCache.Get("main");
			lblKmThisYear.Text = Velnotor.Mobile.Common.Words.PrivateKmThisYear;
			// The end labels come from fixed January and December dates, formatted as abbreviated
			// month names in the current culture and upper-cased.
			lblMonthJan.Text = new DateTime(1970, 1, 15).ToString("MMM").ToUpper();
			lblMonthDec.Text = new DateTime(1970, 12, 15).ToString("MMM").ToUpper();
			// The current month is read only at construction, so a view kept across a month change
			// keeps the old label and position.
			lblMonthCurrent.Text = DateTime.Now.ToString("MMM").ToUpper();

			// In the first and last month the current month matches an end label, so the middle
			// label is removed.
			if (DateTime.Now.Month == 1 || DateTime.Now.Month == 12)
			{
				lblMonthCurrent.Visibility = ViewStates.Gone;
			}
			else
			{
				// The positioner's weight is the month number minus one, e.g. 5 in June, which
				// sets its share of the row against its siblings' weights; its height is 21 dp.
				var layoutParams = new TableRow.LayoutParams(0, Pixel.FromDp(21), DateTime.Now.Month - 1);
				vwMonthPositioner.LayoutParameters = layoutParams;
			}
		}
		#endregion
	}
}
