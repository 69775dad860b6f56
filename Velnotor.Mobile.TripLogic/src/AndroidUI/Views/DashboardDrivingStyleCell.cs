/*
 * Shows a driving style score as a ring meter plus a text value, inside a LinearLayout built from
 * an inflated layout. Every constructor calls Initialise, which finds the child views and sets
 * fonts, fixed captions and the ring colour, so SetDrivingStyleScore can be called any time after
 * construction.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public sealed class DashboardDrivingStyleCell : LinearLayout
	{
		#region Properties
		private DrivingStyleScoreMeterView drivingStyleScoreMeterView;
		private TextView lblDrivingStyleScoreTitle;
		private TextView lblDrivingStyleScoreValue;
		private TextView lblRankingTitleLine2;
		#endregion

		#region Constructor + Destructor
		public DashboardDrivingStyleCell(Context c) : base(c) { Initialise(c); }
		public DashboardDrivingStyleCell(Context c, Android.Util.IAttributeSet a) : base(c, a) { Initialise(c); }
		public DashboardDrivingStyleCell(Context c, Android.Util.IAttributeSet a, int s) : base(c, a, s) { Initialise(c); }
		#endregion

		#region Methods
		/// <summary>
		/// The meter gets the raw value, but the text is clamped: 10 or more reads "10", below zero
		/// reads "0.0", and anything else shows one decimal, e.g. 7.46 gives "7.5". A negative
		/// value is also drawn in the same light grey as the ring instead of bg_main.
		/// </summary>
		public void SetDrivingStyleScore(decimal value)
		{
			drivingStyleScoreMeterView.Score = value;
			lblDrivingStyleScoreValue.Text = value >= 10 ? "10" : Math.Max(value, 0).ToString("0.0");
			lblDrivingStyleScoreValue.SetTextColor(value < 0 ? Color.Rgb(230, 230, 230) : this.Resources.GetColor(Resource.Color.bg_main));
		}
		#endregion

		#region Private Methods
		private void Initialise(Context c)
		{
			// Inflated without a parent, so the root's own layout attributes are not applied;
			// AddView then adds it with default parameters.
			var view = Android.Views.LayoutInflater.From(c).Inflate(Resource.Layout.DashboardDrivingStyleCell, null);
			AddView(view);

			lblDrivingStyleScoreTitle = FindViewById<TextView>(Resource.Id.LblDrivingStyleScoreTitle);
			lblDrivingStyleScoreValue = FindViewById<TextView>(Resource.Id.LblDrivingStyleScoreValue);
			lblRankingTitleLine2 = FindViewById<TextView>(Resource.Id.LblRankingTitleLine2);
			drivingStyleScoreMeterView = FindViewById<DrivingStyleScoreMeterView>(Resource.Id.DrivingStyleScoreMeterView);

			lblDrivingStyleScoreTitle.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("bold");
			lblDrivingStyleScoreValue.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("bold");
			lblRankingTitleLine2.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("main");
			lblDrivingStyleScoreTitle.Text = Velnotor.Mobile.Common.Words.DrivingStyleScore;
			lblRankingTitleLine2.Text = Velnotor.Mobile.Common.Words.DrivingStyleRankingThisWeekLine2;
			drivingStyleScoreMeterView.RingColor = Color.Rgb(230, 230, 230);
		}
		#endregion
	}
}
