/*
 * Side-menu home panel: it inflates a layout holding a menu list plus info and settings buttons,
 * and hands taps to a Home viewmodel, which calls back through the IHomeView methods here. Taps
 * are acted on only while the activity's side menu is open. Most navigation methods set up the
 * target activity's static state with Initialise, close the side menu, then push the activity.
 * Info and Settings instead pass the current activity's type and leave the menu as it is.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Activities;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public sealed class HomeView : BaseHomeView, IHomeView
    {
        /// <summary>
        /// The adapter is static, so it is shared by every HomeView and outlives this instance; each
        /// new view replaces it with one created from its own Activity.
        /// </summary>
        static HomeAdapter adapter;

        // UI properties
        private Home viewmodel;
        ListView listView;
        ImageButton btnInfo;
        ImageButton btnSettings;

        /// <summary>
        /// Every constructor runs Initialise, including the handle-based one the Xamarin.Android
        /// runtime uses for existing Java objects.
        /// </summary>
        public HomeView(Context context) : base(context) { Initialise(); }

        public HomeView(Context context, IAttributeSet attrs) : base(context, attrs) { Initialise();  }

        public HomeView(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { Initialise(); }

        //
        //  IHomeView methods
        //
        #region IHomeView Members

        public void NavigateToDashboard()
        {
            DashboardActivity.Initialise();
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(DashboardActivity));
        }

        public void NavigateToTripList()
        {
            TripListActivity.Initialise(true);
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(TripListActivity));
        }

        public void NavigateToParkingLinkAccount()
        {
        }

        public void NavigateToParkingStartStop()
        {
        }

        public void NavigateToDrivingStyle()
        {
            DrivingStyleActivity.Initialise(true);
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(DrivingStyleActivity));
        }

        public void NavigateToMyCar()
        {
            MyCarActivity.Initialise(true);
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(MyCarActivity));
        }

        public void NavigateToLocation()
        {
            LocationActivity.Initialise(true);
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(LocationActivity));
        }

        public void NavigateToExport()
        {
            ExportActivity.Initialise(true);
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(ExportActivity));
        }

        public void NavigateToInfo()
        {
            // Receives the current activity's type, and unlike the menu destinations the side menu
            // is not closed first.
            InfoActivity.Initialise(Activity.GetType());
            Activity.PushActivity(typeof(InfoActivity));
        }

        public void NavigateToEnterCredentials()
        {
            EnterCredentialsActivity.Initialise();
            Activity.CloseSideMenu(false);
            Activity.PushActivity(typeof(EnterCredentialsActivity));
        }

        public void NavigateToSettings()
        {
            SettingsActivity.Initialise(Activity.GetType());
            Activity.PushActivity(typeof(SettingsActivity));
        }

        public void SetVisibleCells(bool drivingStyle, bool myCar, bool location, bool export)
        {
            adapter.SetVisibleCells(drivingStyle, myCar, location, export);
        }

        public void ResetApplicationState()
        {
            // Delegates to the shared ApplicationState; nothing held by this view is reset.
            ApplicationState.Reset();
        }

        #endregion

        //
        //  Private methods
        //
        #region Private Methods

        public void ListViewItemClicked(object s, AdapterView.ItemClickEventArgs e)
        {
            // Taps are ignored while the side menu is closed.
            if (Activity.SideMenuOpened)
            {
                // Rows are identified by their text against the Words strings. Any row matching
                // none of the five checked here goes to ShowLocation.
                if (adapter[e.Position] == Words.Dashboard)
                {
                    viewmodel.ShowDashboard();
                }
                else if (adapter[e.Position] == Words.MyTrips)
                {
                    viewmodel.ShowTripList();
                }
                else if (adapter[e.Position] == Words.MyDrivingStyle)
                {
                    viewmodel.ShowDrivingStyle();
                }
                else if (adapter[e.Position] == Words.MyCar)
                {
                    viewmodel.ShowMyCar();
                }
                else if (adapter[e.Position] == Words.Export)
                {
                    viewmodel.ShowExport();
                }
                else
                {
                    viewmodel.ShowLocation();
                }
            }
        }

        private void Initialise()
        {
            // Inflated without a parent and then added as this view's child, so the FindViewById
            // calls below search the inflated layout.
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.view_home, null);
            AddView(view);

            btnInfo = FindViewById<ImageButton>(Resource.Id.viewHome_btnInfo);
            btnSettings = FindViewById<ImageButton>(Resource.Id.viewHome_btnSettings);
            listView = FindViewById<ListView>(Resource.Id.viewHome_lvwMenuItems);

            adapter = new HomeAdapter(Activity);
            listView.Adapter = adapter;
            listView.ItemClick += ListViewItemClicked;

            // Created after the adapter is attached, so any IHomeView callback from the Home
            // constructor, such as SetVisibleCells, finds the adapter in place.
            viewmodel = new Home(ApplicationState.CurrentDriver, Skin.SkinConstants.ShowExportSection, this);

            // Like the menu rows, both buttons do nothing unless the side menu is open.
            btnInfo.Click += delegate
            {
                if (Activity.SideMenuOpened)
                {
                    viewmodel.ShowInfo();
                }
            };

            btnSettings.Click += delegate
            {
                if (Activity.SideMenuOpened)
                {
                    viewmodel.ShowSettings();
                }
            };
        }
        #endregion
    }
}
