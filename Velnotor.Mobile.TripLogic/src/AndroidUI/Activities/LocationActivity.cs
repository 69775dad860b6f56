/*
 * Shows the car's position on a map, the distance to it and a virtual wheel clamp switch, driven
 * by a LocationViewmodel that calls back through ILocationView. The viewmodel is static so it
 * survives recreation; it is built and refreshed only when absent, and each OnCreate rebinds it
 * and pushes current data into the new views. Location updates run between OnResume and OnPause,
 * and each path that drops the viewmodel stops updates first.
 */
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Net;
using Android.OS;
using Android.Widget;
using Android.Text;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.Common.Util;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
    public class LocationActivity : TripLogicActivity, ILocationView
    {
        //this keeps the viewmodel over a back/forw cycle
        private static LocationViewmodel viewmodel;
        private static bool sideMenuEnabled;
        private TextView lblDistanceToCar = null!;
        private SupportMapFragment mapFragment = null!;
        private CheckBox cbWheelClamp = null!;
        
        public static void Initialise(bool enableSideMenu = false)
        {
            // Updates are stopped before the reference is dropped, so a discarded viewmodel leaves
            // no location updates running.
            if (viewmodel != null)
            {
                viewmodel.StopUpdatingLocation();
                viewmodel = null;
            }
            sideMenuEnabled = enableSideMenu;
        }

        public override void OnBackPressed ()
        {
            viewmodel.StopUpdatingLocation();
            viewmodel = null;
            PushActivity(typeof(DashboardActivity));
        }

        #region ILocationView members

        public void DrawMarker(Coordinate c, string title)
        {
            // Drawing waits until the map is ready; clearing it first leaves a single car marker
            // on the map.
            mapFragment.OnMapReady(map =>
                {
                    map.Clear();
                    mapFragment.DrawMarker(c, Resource.Drawable.carmarker, title);
                });
        }

        public void SetDistanceToCar(string value)
        {
            RunOnMainThread(() =>
                {
                    // A null value shows the Unknown word. Otherwise a closing bold tag is
                    // inserted at the index FirstNonNumericCharIndex returns, so only the text
                    // before it is bold: if it returns 2 for "12 km", the label reads <b>12</b>
                    // km.
                    lblDistanceToCar.TextFormatted = Android.Text.Html.FromHtml(value == null ? Velnotor.Mobile.Common.Words.Unknown : "<b>" + value.Insert(value.FirstNonNumericCharIndex(), "</b>"));
                });
        }

        public void SetWheelClamp(bool value)
        {
            RunOnMainThread(() =>
                {
                    cbWheelClamp.Checked = value;
                });
        }

        public void SetSatelliteMode(bool value) {}

        public void ZoomTo(List<Coordinate> coordinates)
        {
            mapFragment.ZoomTo(coordinates);
        }

        public override void NavigateToEnterCredentials()
        {
            viewmodel.StopUpdatingLocation();
            viewmodel = null;
            base.NavigateToEnterCredentials();
        }

        public void NavigateToDirections(Coordinate c)
        {
            RunOnMainThread(() =>
                {
                    // Opens the coordinate's directions link with an ACTION_VIEW intent, so any
                    // app that handles that link can show the route.
                    StartActivity(new Intent(Intent.ActionView, Uri.Parse(c.DirectionsGoogleMaps)));
                });
        }
        #endregion

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            SetContentView (Resource.Layout.location);

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenLocation;
            
            SideMenuEnabled = sideMenuEnabled;

            SetFontAndText(Resource.Id.lblHeader, "bold", Words.FindMyCar);
            SetFontAndText(Resource.Id.lblDistanceToCar, "main", Words.DistanceToCar);
            SetFontAndText(Resource.Id.lblVirtualWheelClamp, "main", Words.VirtualWheelClamp);
            SetFontAndText(Resource.Id.lblVirtualWheelClampDescription, "main", Words.VirtualWheelClampDescription);
            
            FindViewById<ImageButton>(Resource.Id.btnRefresh).Click += (s, e) => viewmodel.Refresh();

            lblDistanceToCar = FindViewById<TextView>(Resource.Id.lblDistanceToCar);
            lblDistanceToCar.Text = Words.Unknown;
            lblDistanceToCar.Typeface = BaseFontCache.Get("main");

            mapFragment = (SupportMapFragment)SupportFragmentManager.FindFragmentById(Resource.Id.googleMap);

            // Map setup also waits for readiness; tapping a marker's info window asks the
            // viewmodel for directions.
            mapFragment.OnMapReady(map =>
            {
                map.MyLocationEnabled = true;
                // Custom my-location button. It is suitable for creating the animation effect to retrieve unknown distance.
                map.UiSettings.MyLocationButtonEnabled = false;
                map.InfoWindowClick += (s, e) => viewmodel.ShowDirections();
            });

            cbWheelClamp = FindViewById<CheckBox>(Resource.Id.cbWheelClamp);

            // Only a new viewmodel gets a Refresh; a reused one keeps its data, and UpdateViewData
            // below pushes that data into this instance's views either way.
            if (viewmodel == null)
            {
                var pushService = new PushService(ServerSettings.CurrentSettings, new AndroidDataStore());
                viewmodel = new LocationViewmodel (CurrentDriver, this, 
                    new LocationService (), 
                    pushService);
                
                viewmodel.Refresh();
            }

            viewmodel.View = this;
            viewmodel.UpdateViewData();

            // Attached after UpdateViewData; from then on any change of the checkbox is sent to
            // the viewmodel.
            cbWheelClamp.CheckedChange += (s, e) => viewmodel.UpdateWheelClamp(e.IsChecked);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Pairs with OnPause so updates run only while the screen is in front.
            viewmodel.StartUpdatingLocation();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The null check covers leaving by back or by logout, which clear the viewmodel before
            // this activity pauses.
            if (viewmodel != null)
            {
                viewmodel.StopUpdatingLocation();
            }
        }
    }
}
