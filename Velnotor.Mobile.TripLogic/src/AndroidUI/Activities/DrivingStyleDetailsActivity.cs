/*
 * Shows one driving-style detail screen: a title, an explanatory text, an illustration and a
 * background coloured by score. Initialise stores these values in static fields before the
 * activity opens, and OnCreate reads them to fill the layout.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Velnotor.Mobile.TripLogic.Common.Util;

using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity()]
	public class DrivingStyleDetailsActivity : TripLogicActivity
	{
		static decimal score;
		static string title;
		static string info;

		public static void Initialise(decimal s, string t, string i)
		{
			// Rounded to one decimal place, so the colour bands below judge the rounded value:
			// 7.96 becomes 8.0 and gets blue, while 7.94 becomes 7.9 and gets green.
			score = Math.Round(s, 1);
			title = t;
			info = i;
		}


		public override void OnBackPressed()
		{
			PushActivity(typeof(DrivingStyleActivity));
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView (Resource.Layout.layoutDrivingStyleDetails);

            /********************************
            *     Setup Google Analytics
            ********************************/

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenDrivingStyleDetails;

			/********************************
			 * setup header
			 ********************************/
			var backButton = FindViewById<ImageButton> (Resource.Id.buttonBack);
			backButton.Click += (object sender, EventArgs e) => OnBackPressed ();

			SetFontAndText(Resource.Id.lblTitle, Skin.SkinConstants.BoldFontName, title);

			/********************************
			 * setup content
			 ********************************/
			SetFontAndText(Resource.Id.lblText, Skin.SkinConstants.MainFontName, info);
			// Only a title equal to Words.PullingUp gets the pulling-up image; every other title
			// gets the braking image.
			FindViewById<ImageView>(Resource.Id.graphics).SetImageResource(title == Words.PullingUp ? Resource.Drawable.DrivingStyleDetailsPullingUp : Resource.Drawable.DrivingStyleDetailsBreak);

			var bg = FindViewById<RelativeLayout>(Resource.Id.darkContent);

			// Bands two points wide, checked from the top down, so each branch catches what the
			// ones above missed. Scores of 8 and up are blue, 6 green, 4 yellow and 2 orange;
			// anything below 2, negatives included, is red.
			if (score >= 8) {
				bg.SetBackgroundResource (Resource.Drawable.bg_opti_score_blue);
			}
			else if (score >= 6) {
				bg.SetBackgroundResource (Resource.Drawable.bg_opti_score_green);
			}
			else if (score >= 4)
			{
				bg.SetBackgroundResource (Resource.Drawable.bg_opti_score_yellow);
			}
			else if (score >= 2)
			{
				bg.SetBackgroundResource (Resource.Drawable.bg_opti_score_orange);
			}
			else
			{
				bg.SetBackgroundResource (Resource.Drawable.bg_opti_score_red);
			}
		}
	}
}
