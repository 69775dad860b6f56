/*
 * Lists the driver's trips and supports bulk selection with trip type changes and approval, and
 * its tabs switch between the list and a week, month or year chart. The viewmodel, permission
 * flags, chart data and saved list scroll state are static, so they outlive one activity instance.
 * Initialise resets them before a fresh start. OnCreate builds and loads a TripList only when none
 * exists and no credentials are needed, then reattaches itself as the view. The viewmodel drives
 * the screen through the ITripListView members, which post UI changes to the main thread. Clearing
 * the viewmodel on back or credential navigation forces a reload next time.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.AndroidUI.Views;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Android.Views.Animations;

using APITimeRange = Velnotor.API.ServiceModel.TimeRange;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity]
	public class TripListActivity : TripLogicActivity, ITripListView
	{
		/// <summary>
		/// Shared by every instance, so a recreated activity reuses the loaded trips; null makes
		/// the next OnCreate create and load a new one.
		/// </summary>
		static TripList viewmodel;
		static bool sideMenuEnabled;
		ListView listView;
		LinearLayout toolBar;
		TripListChartScrollView chartScrollView;
		TripListAdapter adapter;

		ImageButton barButtonRefresh;
		CheckBox cbSelectAll;
		TabBar tabBar;
		CenteredImageButton btnFilter, btnSearch, btnEdit, btnCancel, btnChangeTripType, btnChangeApproval;
		LoadMoreView btnLoadNewer, btnLoadOlder;

		static bool bulkApprovalAllowed;
		static bool bulkEditingAllowed;
		static bool inBulkSelectionMode;

		static TripListChartData tripListChartData;
		/// <summary>
		/// List scroll position saved in OnPause and restored in OnResume; being static, it
		/// survives recreation of the activity.
		/// </summary>
		static IParcelable lvState;

		/// <summary>
		/// Resets all shared state; sideMenuEnabled is only applied when OnCreate next runs.
		/// </summary>
		public static void Initialise(bool enableSideMenu = false)
		{
			viewmodel = null;
			bulkApprovalAllowed = false;
			bulkEditingAllowed = false;
			inBulkSelectionMode = false;
			tripListChartData = null;
			lvState = null;

			sideMenuEnabled = enableSideMenu;
		}

		public override void OnBackPressed()
		{
			// Clears any selection and drops the viewmodel so that reopening the list loads it
			// again.
			viewmodel.CancelAndEraseSelection();
			viewmodel = null;

			PushActivity(typeof(DashboardActivity));
		}

		public void ShowFilterDialog()
		{
			FilterActivity.Initialise(viewmodel);
			PushActivity(typeof(FilterActivity));
		}

		public void AskToConfirmBulkApproval(string message)
		{
			AlertView.YesNo(this, Words.ValidateTrips, message, () => viewmodel.FinishApproveSelected());
		}

		public void AskToSelectTripType(string message)
		{
			var popupView = LayoutInflater.From(this).Inflate(Resource.Layout.popup_dropdown, null);

			var title = popupView.FindViewById<TextView>(Resource.Id.message);
			title.Text = message;

			var listView = popupView.FindViewById<ListView>(Resource.Id.dropdownList);
			// Rows follow the order of ValidTripTypes, so the clicked position indexes straight
			// back into that list when the choice is passed on.
			listView.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, CurrentDriver.ValidTripTypes.Select(t => t.Name).ToArray());

			var builder = new AlertDialog.Builder(this);
			builder.SetTitle(Words.ChangeTripType);
			builder.SetView(popupView);
			builder.SetNegativeButton(Words.Cancel, (s, e) => { });
			var dialog = builder.Create();
			dialog.Show();

			listView.ItemClick += (s, e) =>
			{
				dialog.Dismiss();
				viewmodel.SelectTripType(CurrentDriver.ValidTripTypes[e.Position]);
			};
		}

		public void AskToConfirmBulkEdit(string message)
		{
			AlertView.YesNo(this, Words.ChangeTripType, message, () => viewmodel.FinishEditSelected());
		}

		public void SetLoadNewerDataAvailable(bool value)
		{
			this.RunOnMainThread(() => btnLoadNewer.SetVisible(value));
		}

		public void OnDataChanged()
		{
			// Ignores updates once the viewmodel has been dropped or the driver must log in again,
			// because the adapter and buttons may no longer be in use.
			if (CurrentDriver.ShouldAskForCredentials() || viewmodel == null)
				return;

			this.RunOnMainThread(() =>
			{
				// Reassigning the property to its own value reapplies the toolbar visibility rules
				// for the current mode.
				InBulkSelectionMode = inBulkSelectionMode;

				adapter.NotifyDataSetChanged();

				// update button state
				var selectionAvailable = viewmodel.Items.Any(tripsummary => tripsummary.IsSelected);
				// Trip type and approval buttons are enabled only while at least one trip is
				// selected.
				btnChangeTripType.SetEnabled(selectionAvailable);
				btnChangeApproval.SetEnabled(selectionAvailable);
			});
		}

		public void SetAllSelected(bool value)
		{
			this.RunOnMainThread(() => cbSelectAll.Checked = value);
		}

		public void SetBulkApprovalAllowed(bool value)
		{
			// Only stored here; the toolbar reflects it the next time InBulkSelectionMode is set.
			bulkApprovalAllowed = value;
		}

		public void SetBulkEditingAllowed(bool value)
		{
			bulkEditingAllowed = value;
		}

		public bool InBulkSelectionMode
		{
			get => inBulkSelectionMode;
			set
			{
				inBulkSelectionMode = value;

				this.RunOnMainThread(() =>
				{
					// In selection mode, select-all and cancel show, and trip type or approve
					// appear only if allowed; otherwise refresh, filter and search show, and edit
					// needs either permission. With approval allowed but editing not, selection
					// mode shows approve without trip type.
					var selectionStateViewStates = inBulkSelectionMode ? ViewStates.Visible : ViewStates.Gone;
					cbSelectAll.Visibility = selectionStateViewStates;
					btnCancel.Visibility = selectionStateViewStates;
					btnChangeTripType.Visibility = bulkEditingAllowed ? selectionStateViewStates : ViewStates.Gone;
					btnChangeApproval.Visibility = bulkApprovalAllowed ? selectionStateViewStates : ViewStates.Gone;

					var normalStateViewStates = inBulkSelectionMode ? ViewStates.Gone : ViewStates.Visible;
					barButtonRefresh.Visibility = normalStateViewStates;
					btnFilter.Visibility = normalStateViewStates;
					btnSearch.Visibility = normalStateViewStates;
					btnEdit.Visibility = bulkApprovalAllowed || bulkEditingAllowed ? normalStateViewStates : ViewStates.Gone;

					btnLoadOlder.SetVisible(!inBulkSelectionMode);

					// The adapter is created late in OnCreate, so the refresh is skipped while it
					// is still unset.
					if (adapter != null)
					{
						adapter.NotifyDataSetChanged();
					}
				});
			}
		}

		public void SetChartData(TripListChartData data)
		{
			tripListChartData = data;
		}

		public bool FilterIsActive { set => this.RunOnMainThread(() =>
		{
			// The opaque silver shade marks an active filter; the plain silver shade is used
			// otherwise.
			var color = Resources.GetColor(value ? Resource.Color.silver_gray_opaque : Resource.Color.silver_gray);
			btnFilter.SetColors(color, color, Color.Black);
		}); }

		public override void NavigateToEnterCredentials()
		{
			// Dropping the viewmodel makes the list build and load a new one after the driver
			// signs in again.
			viewmodel = null;

			base.NavigateToEnterCredentials();
		}

		public void NavigateToTripDetail(Trip trip)
		{
			TripDetailsActivity.Initialise(viewmodel, trip);
			PushActivity(typeof(TripDetailsActivity));
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_trip_list);

			// GA
			GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenTripList;

			SideMenuEnabled = sideMenuEnabled;

			SetFontAndText(Resource.Id.header, FontCache.STYLE_BOLD, Words.MyTrips);

			barButtonRefresh = FindViewById<ImageButton>(Resource.Id.barButtonRefresh);
			barButtonRefresh.Click += (s, e) => viewmodel.Refresh();

			tabBar = FindViewById<TabBar>(Resource.Id.tabBar);
			toolBar = FindViewById<LinearLayout>(Resource.Id.toolbar);
			cbSelectAll = FindViewById<CheckBox>(Resource.Id.cbSelectAll);
			btnFilter = FindViewById<CenteredImageButton>(Resource.Id.btnFilter);
			btnSearch = FindViewById<CenteredImageButton>(Resource.Id.btnSearch);
			btnEdit = FindViewById<CenteredImageButton>(Resource.Id.btnEdit);
			btnCancel = FindViewById<CenteredImageButton>(Resource.Id.btnCancel);
			btnChangeTripType = FindViewById<CenteredImageButton>(Resource.Id.btnChangeTripType);
			btnChangeApproval = FindViewById<CenteredImageButton>(Resource.Id.btnChangeApproval);

			listView = FindViewById<ListView>(Resource.Id.listView);
			chartScrollView = FindViewById<TripListChartScrollView>(Resource.Id.chartScrollView);

			// set control fonts
			btnFilter.SetFont(FontCache.STYLE_MAIN, 13);
			btnSearch.SetFont(FontCache.STYLE_MAIN, 13);
			btnEdit.SetFont(FontCache.STYLE_MAIN, 13);
			btnCancel.SetFont(FontCache.STYLE_MAIN, 13);
			btnChangeTripType.SetFont(FontCache.STYLE_MAIN, 13);
			btnChangeApproval.SetFont(FontCache.STYLE_MAIN, 13);

			// set control texts and images
			btnFilter.SetTextAndImage(Words.Filter, Resource.Drawable.ico_filter, false);
			btnSearch.SetTextAndImage(Words.Search, Resource.Drawable.search, true);
			btnEdit.SetTextAndImage(Words.Edit, Resource.Drawable.edit, true);
			btnCancel.SetTextAndImage(Words.Cancel, Resource.Drawable._3_ico_cross, false);
			btnChangeTripType.SetTextAndImage(Words.TripType, Resource.Drawable.ico_change_tripType, true);
			btnChangeApproval.SetTextAndImage(Words.Approve, Resource.Drawable.ico_approve, true);

			// load more buttons setup
			btnLoadNewer = new LoadMoreView(this, Words.LoadNewerTrips, Resources.GetColor(Resource.Color.black), LoadMoreView.LoadDirection.Newer);
			btnLoadOlder = new LoadMoreView(this, Words.LoadOlderTrips, Resources.GetColor(Resource.Color.black), LoadMoreView.LoadDirection.Older);
			btnLoadNewer.SetClickAction(() => viewmodel.LoadNewerTrips());
			btnLoadOlder.SetClickAction(() => viewmodel.LoadOlderTrips());
			// The header row shifts trip positions by one, which ListViewItemClicked compensates
			// for by subtracting HeaderViewsCount.
			listView.AddHeaderView(btnLoadNewer);
			listView.AddFooterView(btnLoadOlder);

			// delegates
			listView.ItemClick += ListViewItemClicked;
			cbSelectAll.Click += (s, e) => viewmodel.SelectAll(cbSelectAll.Checked);

			tabBar.SetButtons(new[] {Words.All, Words.SevenDays, Words.Month, Words.Year}, 0, 0);
			tabBar.CheckedChange += (s, e) => TabBarSelectionChanged();

			chartScrollView.InitialiseSubviews();

			btnFilter.Click += (s, e) => viewmodel.ShowFilters();
			btnSearch.Click += (s, e) => this.ShowDatePicker(DateTimeOffset.Now, dt => viewmodel.JumpToDate(dt));
			btnEdit.Click += (s, e) => viewmodel.StartSelection();
			btnCancel.Click += (s, e) => viewmodel.CancelAndEraseSelection();
			btnChangeTripType.Click += (s, e) => viewmodel.StartEditSelected();
			btnChangeApproval.Click += (s,e) => viewmodel.StartApproveSelected();

			// When credentials are required, no viewmodel is built or reattached, and the adapter
			// receives whatever value is stored, possibly null.
			if(!CurrentDriver.ShouldAskForCredentials())
			{
				if (viewmodel == null)
				{
					viewmodel = new TripList(CurrentDriver, this);
					viewmodel.LoadInitialData();
				}
				viewmodel.View = this; // This is needed to re-set the view to the current instance of the activity
			}

			adapter = new TripListAdapter(this, viewmodel);
			listView.Adapter = adapter;

			// Applies the stored selection mode to the new views, so a recreated activity keeps
			// showing the bulk selection toolbar.
			InBulkSelectionMode = inBulkSelectionMode;
			// Re-applies the viewmodel's current filter, and is skipped when no viewmodel exists.
			viewmodel?.EnableFilter(viewmodel.Filter);
		}

		protected override void OnResume()
		{
			base.OnResume();

			if (lvState != null)
			{
				listView.OnRestoreInstanceState(lvState);
			}
		}

		protected override void OnPause()
		{
			base.OnPause();
			lvState = listView.OnSaveInstanceState();
		}

		void TabBarSelectionChanged()
		{
			viewmodel.CancelAndEraseSelection();

			// Tab 0 shows the list and toolbar and hides the chart; tabs 1 to 3 do the reverse.
			listView.SetHidden(tabBar.SelectedIndex != 0);
			toolBar.SetHidden(tabBar.SelectedIndex != 0);
			chartScrollView.SetHidden(tabBar.SelectedIndex == 0);

			// Index 1 maps to Week, 2 to Month, any other to Year; for example, tab 2 gives a
			// month chart. The chart data comes only from SetChartData.
			tripListChartData.SetTimeRange(tabBar.SelectedIndex == 1 ? APITimeRange.Week : tabBar.SelectedIndex == 2 ? APITimeRange.Month : APITimeRange.Year);
			chartScrollView.SetChartData(tripListChartData);
		}

		void ListViewItemClicked(object s, AdapterView.ItemClickEventArgs e)
		{
			// Positions include the load-newer header, so with one header the first trip row at
			// position 1 maps to adapter index 0; the type test skips anything that is not a trip
			// summary.
			if (adapter[e.Position - listView.HeaderViewsCount] is TripSummary clickedSummary && viewmodel != null)
			{
				// A trip whose control flags exist but lack "editLogbook" is refused with a
				// notice; null flags count as editable.
				if (clickedSummary.Trip.ControlFlags != null && !clickedSummary.Trip.ControlFlags.Contains("editLogbook"))
				{
					viewmodel.View.NotifyUser(string.Empty, Words.ErrorEditTrip7DaysRule);
				}
				else if (inBulkSelectionMode)
				{
					// In selection mode a tap toggles the trip's selection and asks the viewmodel
					// to update the view data instead of opening details.
					clickedSummary.IsSelected = !clickedSummary.IsSelected;
					viewmodel.UpdateViewData();
				}
				else
				{
					viewmodel.ShowDetail(clickedSummary);
				}
			}
		}
	}
}
