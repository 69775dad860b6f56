/*
 * Shows a driving score on a meter with its sub-scores in a list, plus a chart whose time range
 * and data series are picked with two tab bars and a selection view. OnCreate finds and styles the
 * views and wires the controls, then attaches a viewmodel. The viewmodel reports back through the
 * IDrivingStyleView methods, and each of those posts its UI changes with RunOnMainThread. The
 * viewmodel, both tab selections and the chart index live in static fields. A recreated activity
 * therefore picks up the same state until Initialise resets it or back navigation drops the
 * viewmodel.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Views;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
    public class DrivingStyleActivity : TripLogicActivity, IDrivingStyleView
    {
        /// <summary>
        /// Static so that one viewmodel outlives a single activity instance; OnCreate reuses it
        /// when it is non-null, and OnBackPressed and Initialise set it to null so that the next
        /// entry builds a fresh one.
        /// </summary>
        private static DrivingStyleViewmodel viewmodel;

        /// <summary>
        /// Last selected index of the meter's tab bar, kept static so that a recreated activity
        /// restores the same tab.
        /// </summary>
        private static int tabBarPSelectedIndex;

        /// <summary>
        /// Last selected index of the chart's tab bar; both indices are always passed together to
        /// the viewmodel's SetTimeRange.
        /// </summary>
        private static int tabBarLSelectedIndex;

        /// <summary>
        /// Chart series index, restored into the selection view in OnCreate.
        /// </summary>
        private static int chartIndex;

        /// <summary>
        /// Copied to SideMenuEnabled in OnCreate; only Initialise changes it.
        /// </summary>
        private static bool sideMenuEnabled;

        private TabBar tabBarP;

        private DrivingStyleScoreMeterView meterView;

        private TextView lblScoreValue;

        private ListView optiDriveSubScoreList;

        private OptiDriveSubScoreListAdapter optiDriveSubScoreListAdapter;

        private TabBar tabBarL;

        private DrivingStyleChartSelectionView selectionView;

        private DrivingStyleChartScrollView chartScrollView;

        private TextView lblChartDescription;

        private TextView lblChartUnit;

        /// <summary>
        /// Call this before opening the screen to start from the first tabs, the first chart and no
        /// viewmodel; the flag decides whether later instances enable the side menu.
        /// </summary>
        public static void Initialise(bool enableSideMenu = false)
        {
            viewmodel = null;
            tabBarPSelectedIndex = 0;
            tabBarLSelectedIndex = 0;
            chartIndex = 0;
            sideMenuEnabled = enableSideMenu;
        }

        public override void OnBackPressed()
        {
            // Dropping the shared viewmodel makes a later visit build a new one instead of reusing
            // the old one.
            viewmodel = null;
            PushActivity(typeof(DashboardActivity));
        }

        public void SetDrivingStyleScore(decimal others, OptiDriveScoreViewModel optiDriveScoreViewModel)
        {
            RunOnMainThread(
                () =>
                {
                    // The meter takes a tenth of the total score: a total of 75 shows as 7.5 on
                    // the meter, while the label shows the total through ToOptiDriveString.
                    meterView.Score = (decimal)(optiDriveScoreViewModel.TotalScore / 10d);
                    lblScoreValue.Text = optiDriveScoreViewModel.TotalScore.ToOptiDriveString();
                    // A negative total is drawn in the same light grey as the meter ring instead
                    // of the score colour.
                    lblScoreValue.SetTextColor(optiDriveScoreViewModel.TotalScore < 0 ? Color.Rgb(230, 230, 230) : Resources.GetColor(Resource.Color.meterScoreColor));
                    // The adapter gets the new sub-score list and must then be told that its data
                    // changed, so the list view redraws its rows.
                    optiDriveSubScoreListAdapter.SetScores(optiDriveScoreViewModel.GetSubScoreList());
                    optiDriveSubScoreListAdapter.NotifyDataSetChanged();
                });
        }

        public void SetChartData(List<DateTime> k, List<decimal> v, List<string> l, bool showDays)
        {
            // The lists are handed over as they are; the chart scroll view decides how keys,
            // values and labels are laid out.
            RunOnMainThread(() => { chartScrollView.SetData(k, v, l, showDays); });
        }

        public void SetChartDescription(string description, string unit)
        {
            RunOnMainThread(() =>
            {
                // The trailing space keeps the description from running into the unit label after
                // it.
                lblChartDescription.Text = description + " ";
                lblChartUnit.Text = unit;
            });
        }

        public void SetSelectionView(bool isFuelConsumptionAvailable, bool isCo2EmissionAvailable)
        {
            RunOnMainThread(() =>
            {
                // The selection view is hidden only when neither fuel consumption nor CO2 data is
                // available; in every other case its visibility is left as it is.
                if (!isFuelConsumptionAvailable && !isCo2EmissionAvailable)
                {
                    selectionView.Visibility = ViewStates.Gone;
                }
            });
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layoutDrivingStyle);

            /********************************
            *     Setup Google Analytics
            ********************************/

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenDrivingStyle;
            SideMenuEnabled = sideMenuEnabled;

            /********************************
             * setup app bar elements
             ********************************/
            var reloadButton = FindViewById<ImageButton>(Resource.Id.buttonReload);
            // The lambda reads the static viewmodel at click time, so it uses whichever viewmodel
            // is current then.
            reloadButton.Click += (object sender, EventArgs e) => viewmodel.Refresh();

            SetFontAndText(Resource.Id.lblTitle, SkinConstants.BoldFontName, Words.DrivingStyleScreenTitle);



            SetFontAndText(Resource.Id.scoreTitle, SkinConstants.MainFontName, Words.DrivingStyleScore);
            SetFontAndText(Resource.Id.rotateInstructionText, SkinConstants.MainFontName, Words.RotatePhoneToSeeProgress);

            /********************************
             * setup meter view elements
             ********************************/
            tabBarP = FindViewById<TabBar>(Resource.Id.tabBar);
            // Restores the saved tab. Both tab bars report to the same handler, which sends their
            // two indices to the viewmodel together.
            tabBarP.SetButtons(new[] { Words.Today, Words.SevenDays, Words.Year }, tabBarPSelectedIndex, 1024);
            tabBarP.CheckedChange += (s, e) => TabBarSelectionChanged();

            meterView = FindViewById<DrivingStyleScoreMeterView>(Resource.Id.meterView);
            lblScoreValue = FindViewById<TextView>(Resource.Id.scoreValue);

            /********************************
             * setup chart elements
             ********************************/
            selectionView = FindViewById<DrivingStyleChartSelectionView>(Resource.Id.SelectionView);
            chartScrollView = FindViewById<DrivingStyleChartScrollView>(Resource.Id.ChartScrollView);

            lblChartDescription = FindViewById<TextView>(Resource.Id.lblChartDescription);
            lblChartUnit = FindViewById<TextView>(Resource.Id.lblUnit);
            lblChartDescription.Typeface = BaseFontCache.Get(SkinConstants.MainFontName);
            lblChartUnit.Typeface = BaseFontCache.Get(SkinConstants.BoldFontName);

            tabBarL = FindViewById<TabBar>(Resource.Id.tabBar2);

            lblScoreValue.Typeface = BaseFontCache.Get(SkinConstants.BoldFontName);
            meterView.RingColor = Color.Rgb(230, 230, 230);

            tabBarL.SetButtons(new[] { Words.SevenDays, Words.ThisMonth, Words.ThisYear }, tabBarLSelectedIndex, 2048);
            tabBarL.CheckedChange += (s, e) => TabBarSelectionChanged();

            // Restores the saved chart selection before the change handler is attached.
            selectionView.SelectedIndex = chartIndex;
            selectionView.CheckedChange += (s, e) => ChartSelectionViewSelectionChanged();

            /********************************
             * setup opti mode sub score elements
             ********************************/
            optiDriveSubScoreList = FindViewById<ListView>(Resource.Id.listViewSignals);

            optiDriveSubScoreListAdapter = new OptiDriveSubScoreListAdapter(this);
            optiDriveSubScoreList.Adapter = optiDriveSubScoreListAdapter;

            SetSubScoreVisibility();

            /********************************
             * setup the viewmodel
             ********************************/
            viewmodel = viewmodel ?? new DrivingStyleViewmodel(CurrentDriver, this);
            // Points a reused viewmodel at this new instance, since it may still hold an earlier
            // one. UpdateView then pushes the current state into the views set up above.
            viewmodel.View = this;
            viewmodel.UpdateView();
        }

        void TabBarSelectionChanged()
        {
            // Both indices are saved statically and sent together, whichever tab bar changed.
            tabBarPSelectedIndex = tabBarP.SelectedIndex;
            tabBarLSelectedIndex = tabBarL.SelectedIndex;

            viewmodel.SetTimeRange(tabBarPSelectedIndex, tabBarLSelectedIndex);
        }

        void ChartSelectionViewSelectionChanged()
        {
            // Saves the index for later instances and tells the viewmodel which series to show.
            chartIndex = selectionView.SelectedIndex;
            viewmodel.SetChartIndex(selectionView.SelectedIndex);
        }

        /// <summary>
        /// The list is hidden when the skin's ShowOptiDriveSubScores is false.
        /// </summary>
        private void SetSubScoreVisibility()
        {
            optiDriveSubScoreList.SetHidden(!SkinConstants.ShowOptiDriveSubScores);
        }
    }
}
