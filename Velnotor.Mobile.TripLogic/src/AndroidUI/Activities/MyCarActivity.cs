/*
 * Shows vehicle details in a list, driven by a static MyCar viewmodel that survives activity
 * recreation and is cleared by Initialise or by pressing back. The view setters only store values
 * on the adapter; they become visible when SetCarDetails posts NotifyDataSetChanged on the main
 * thread, or on the next redraw. A tap on the systems row goes to the viewmodel, which answers
 * through NavigateToSystems.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
    public class MyCarActivity : TripLogicActivity, IMyCarView
    {
        /// <summary>
        /// Shared across instances; OnCreate reuses it when non-null, so Initialise must clear it
        /// for a fresh vehicle view.
        /// </summary>
        private static MyCar viewmodel;
        /// <summary>
        /// Set by Initialise before the activity is pushed and read in OnCreate, since the pushing
        /// code has no other way to pass it.
        /// </summary>
        private static bool sideMenuEnabled;

        private ListView listView;
        private MyCarAdapter adapter;

        public static void Initialise(bool enableSideMenu = false)
        {
            viewmodel = null;
            sideMenuEnabled = enableSideMenu;
        }

        /// <summary>
        /// Back clears the viewmodel and pushes the dashboard in place of the default finish, so a
        /// later visit starts from a new viewmodel.
        /// </summary>
        public override void OnBackPressed()
        {
            viewmodel = null;
            PushActivity(typeof(DashboardActivity));
        }

        public void SetBrandAndModel(string value)
        {
            adapter.BrandAndModel = value;
        }

        public void SetType(string value)
        {
            adapter.Type = value;
        }

        public void SetLicensePlate(string value)
        {
            adapter.LicensePlate = value;
        }

        public void SetYear(string value)
        {
            adapter.Year = value;
        }

        public void SetFuelType(string value)
        {
            adapter.FuelType = value;
        }

        public void SetEmission(string value)
        {
            adapter.Emission = value;
        }

        /// <summary>
        /// Sets only adapter state and does not notify; the change shows on the next
        /// NotifyDataSetChanged or redraw.
        /// </summary>
        public void SetFuelLevel(bool measured, double fraction)
        {
            adapter.FuelLevelMeasured = measured;
            adapter.FuelLevel = fraction;
        }

        public void SetDrivingRange(bool measured, string value)
        {
            adapter.DrivingRangeMeasured = measured;
            adapter.DrivingRange = value;
        }

        public void SetIsElectric(bool isElectric)
        {
            adapter.isElectric = isElectric;
        }

        public void SetBrakeLockSystemStatus(bool brakeMeasured, bool brake, bool lockedMeasured, bool locked, int systemsStatus)
        {
            adapter.BrakeMeasured = brakeMeasured;
            adapter.Brake = brake;
            adapter.LockedMeasured = lockedMeasured;
            adapter.Locked = locked;
            adapter.SystemsStatus = systemsStatus;
        }

        public void SetMileage(decimal value)
        {
            adapter.Mileage = value;
        }

        public void SetCarDetails(List<OrderedDictionary> carDetails)
        {
            // The only setter that notifies the adapter; the notification is posted to the main
            // thread while the list is assigned on the calling thread.
            adapter.CarDetails = carDetails;
            RunOnMainThread(() => {
                adapter.NotifyDataSetChanged();
            });
        }

        public void NavigateToSystems()
        {
            SystemsActivity.Initialise();
            PushActivity(typeof(SystemsActivity));
        }

        public void ListViewItemClicked(object s, AdapterView.ItemClickEventArgs e)
        {
            // Rows are identified by the adapter's item value; only the item equal to
            // "SystemsCell" reacts to taps.
            if ("SystemsCell".Equals(adapter[e.Position])) {
                viewmodel.ShowSystems();
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_my_car);

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenMyCar;
            SideMenuEnabled = sideMenuEnabled;

            SetFontAndText(Resource.Id.lblTitle, "bold", Words.MyCar);

            // Find data related ui elements
            FindViewById<ImageButton>(Resource.Id.btnRefresh).Click += delegate
            {
                viewmodel.Refresh();
            };

            // List view
            listView = FindViewById<ListView>(Resource.Id.listView);
            listView.ItemClick += ListViewItemClicked;
            // The adapter must exist before the viewmodel's UpdateView below, because every setter
            // writes to it.
            adapter = new MyCarAdapter(this);
            listView.Adapter = adapter;

            // Viewmodel
            viewmodel = viewmodel ?? new MyCar(CurrentDriver, this);
            // Rebinds a reused viewmodel to this new instance before UpdateView pushes data
            // through the setters.
            viewmodel.View = this;
            viewmodel.UpdateView();
        }
    }
}
