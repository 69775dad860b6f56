/*
 * Draws one trip's route on a map. Initialise must store the trip before the activity starts,
 * because OnCreate reads its start date for the title. OnCreate then reuses or creates the
 * RouteViewmodel, points it at this activity and asks it to display the route. The IRouteView
 * methods turn coordinates into markers, polylines and a zoom on the map fragment, which is only
 * set once OnCreate has found it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Gms.Maps;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.TripLogic.Common.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity]
    public class RouteActivity : TripLogicActivity, IRouteView
    {
		private static Trip trip;
		private static RouteViewmodel viewmodel;

		private Android.Gms.Maps.SupportMapFragment mapFragment;

		public static void Initialise(Trip t)
		{
			trip = t;
			viewmodel = null;
		}

		/// <summary>
		/// Pushes the details screen instead of closing. TripDetailsActivity keeps its static trip
		/// and view model while the route is shown, so it comes back in the same state.
		/// </summary>
		public override void OnBackPressed()
		{
			NavigateToTripDetails();
		}

		public void ZoomTo(System.Collections.Generic.List<Coordinate> coordinates)
		{
			mapFragment.ZoomTo(coordinates);
		}

		public void SetOrigin(Coordinate c, string title)
		{
			mapFragment.DrawMarker(c, Resource.Drawable.route_start_green, title);
		}

		public void SetDestination(Coordinate c, string title)
		{
			mapFragment.DrawMarker(c, Resource.Drawable.route_destination, title);
		}

		public void SetRoute(System.Collections.Generic.List<Coordinate> coordinates)
		{
			mapFragment.DrawRoute(coordinates, Resources.GetColor(2131034128), 5, 2131165561);
		}

		public void SetRoutes(System.Collections.Generic.List<System.Collections.Generic.List<Coordinate>> routes, System.Collections.Generic.List<bool> speeding)
		{
			// There is one colour per speeding flag, indexed in step with routes, so speeding
			// needs at least as many entries as routes. With three routes and flags false, true,
			// false, only the middle segment is drawn red.
			var colors = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(speeding, s => Resources.GetColor(s ? Resource.Color.red : 2131034128)));
			for (var i = 0; i < routes.Count; i++)
			{
				mapFragment.DrawRoute(routes[i], colors[i], 5, 2131165561);
			}
		}

		public void NavigateToTripDetails()
		{
			PushActivity(typeof(TripDetailsActivity));
		}

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.fragment_route);

			GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenRoute;

			SetFontAndText(Resource.Id.txtTitle, BaseFontCache.BOLD, trip.FormattedStartDate);
			FindViewById<Android.Widget.ImageButton>(Resource.Id.barButtonBack).Click += (s, e) => OnBackPressed();

			mapFragment = (Android.Gms.Maps.SupportMapFragment)SupportFragmentManager.FindFragmentById(Resource.Id.google_map);
			// The view model is kept across recreation, and View is reattached each time so it
			// talks to the live activity.
			viewmodel = viewmodel ?? new RouteViewmodel(trip, this, null);
			viewmodel.View = this;
			viewmodel.DisplayRoute();
		}
	}
}
