/*
 * Shows the quick filters for the trip list and applies them when the user confirms. Initialise
 * stores the parent TripList and clears the static view model and adapter, and OnCreate reuses
 * them if they exist, so filter state outlives a recreated activity. Back and the OK button both
 * call EnableFilter, and Dismiss returns to the trip list.
 */
using System;
using Android.App;
using Android.OS;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity]
    public class FilterActivity : TripLogicActivity, IQuickFilterView
    {
		/// <summary>
		/// Static so a recreated activity finds the same parent and filter view model; Initialise
		/// resets them before each fresh visit.
		/// </summary>
		private static TripList parentViewModel;
		private static QuickFilters viewmodel;
		
		public static void Initialise(TripList pvm)
		{
			viewmodel = null;
			parentViewModel = pvm;
			adapter = null;
		}

		/// <summary>
		/// The base is not called, so back never just closes the screen; it applies the filter like
		/// the OK button.
		/// </summary>
		public override void OnBackPressed()
		{
			viewmodel.EnableFilter();
		}

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.fragment_filter);

			GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenFilter;

			SetFontAndText(Resource.Id.txtTitle, BaseFontCache.BOLD, Words.Filter);
			FindViewById<Android.Widget.ImageButton>(Resource.Id.barButtonOk).Click += (s, e) => viewmodel.EnableFilter();

			var list = FindViewById<Android.Widget.ListView>(Resource.Id.listView);
			// Items forwards to this static adapter, so the adapter must exist before the view
			// model is built and handed this view.
			adapter = adapter ?? new FilterAdapter();
			adapter.Activity = this;
			list.Adapter = adapter;

			viewmodel = viewmodel ?? new QuickFilters(CurrentDriver, this, parentViewModel, false);
			viewmodel.View = this;

			list.ItemClick += (s, e) => adapter.ToggleSelection(e.Position, e.View);
		}

		private void NavigateToTripList()
		{
			// Clears the statics so a later visit builds a new view model, then opens the trip
			// list on the UI thread.
			RunOnMainThread(() => {
				parentViewModel = null;
				viewmodel = null;
				PushActivity(typeof(TripListActivity));
			});
		}

		#region IQuickFilterView members
		private static FilterAdapter adapter;

		public List<List<Tuple<string, bool>>> Items
		{
			get { return adapter.Items; }
			set { adapter.Items = value; }
		}

		public void Dismiss()
		{
			NavigateToTripList();
		}
		#endregion
	}
}
