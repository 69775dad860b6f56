/*
 * Shows a maintenance notice with a header, an apology and an OK button, and both the button and
 * the back key go to the credentials screen. OnCreate registers the activity as a global layout
 * listener on the root layout. Each layout pass then lets OnGlobalLayout give any leftover
 * vertical space to the second text line. OnDestroy removes the listener with the call that
 * matches the device's API level.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity]
	public class ServerMaintenanceActivity : TripLogicActivity, Android.Views.ViewTreeObserver.IOnGlobalLayoutListener
	{
		LinearLayout rootLayout;

		public override void OnBackPressed()
		{
			NavigateToEnterCredentials();
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_servermaintenance);

			rootLayout = FindViewById<LinearLayout>(Resource.Id.rootView);
			rootLayout.ViewTreeObserver.AddOnGlobalLayoutListener(this);

			SetFontAndText(Resource.Id.header, FontCache.STYLE_BOLD, Words.Maintenance);

			SetFontAndText(Resource.Id.tx_backlater1, FontCache.STYLE_BOLD, Words.Sorry);
			SetFontAndText(Resource.Id.tx_backlater2, FontCache.STYLE_MAIN, Words.ServerMaintenanceCheckBackLater);

			var btnBack = FindViewById<Button>(Resource.Id.backButton);
			btnBack.Click += (s, e) => OnBackPressed();
			btnBack.Text = Words.OK;
			btnBack.Typeface = BaseFontCache.Get(FontCache.STYLE_BOLD);
		}

		protected override void OnDestroy()
		{
			// RemoveOnGlobalLayoutListener is only present from API 16, so older devices need the
			// older RemoveGlobalOnLayoutListener name.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 16)
			{
				rootLayout.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
			}
			else
			{
				rootLayout.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
			}

			base.OnDestroy();
		}

		public void OnGlobalLayout()
		{
			var footerLayout = FindViewById<LinearLayout>(Resource.Id.footerLayout);
			var scrollView = FindViewById<ScrollView>(Resource.Id.mainScrollView);
			var txBackLater2 = FindViewById<TextView>(Resource.Id.tx_backlater2);

			// vertically align the text within whatever space is available
			int availableSpace = rootLayout.Height - scrollView.Height - footerLayout.Height;
			// For example, a 900px root, a 600px scroll view and a 100px footer leave 200px, which
			// is added to the text's height; zero or negative space leaves it unchanged.
			if (availableSpace > 0)
			{
				var layoutParams = txBackLater2.LayoutParameters;
				layoutParams.Height += availableSpace;
				txBackLater2.LayoutParameters = layoutParams;
			}
		}
	}
}
