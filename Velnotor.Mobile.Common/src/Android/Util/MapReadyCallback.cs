/*
 * Adapts a managed Action<GoogleMap> to IOnMapReadyCallback. The static helpers post GetMapAsync
 * onto the UI thread of the fragment's or view's activity, and OnMapReady then runs the action.
 * Exceptions at either stage are logged through CommonLogger and not rethrown.
 */
using System;

using Android.App;
using Android.Gms.Maps;
using Android.Views;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.Util;


namespace Velnotor.Mobile.Common.Android.Util
{

    public class MapReadyCallback : Java.Lang.Object, IOnMapReadyCallback
    {

	    Action<GoogleMap> onMapReady;

        public MapReadyCallback(Action<GoogleMap> onMapReady)
        {
	        this.onMapReady = onMapReady;
        }

		public static void OnMapReady(SupportMapFragment fragment, Action<GoogleMap> action)
		{
			try
			{
			    var callback = new MapReadyCallback(action);

                fragment.Activity.RunOnUiThread(() => fragment.GetMapAsync(callback));
			}
			catch (System.Exception e)
			{
				CommonLogger.Log (e);
			}
		}

        public static void OnMapReady(MapViewInListView view, Action<GoogleMap> action)
        {
	        try
	        {
		        // The view's Context must be an Activity. A failed cast is caught and logged like
		        // any other exception.
		        var callback = new MapReadyCallback(action);

		        ((Activity)view.Context).RunOnUiThread(() => view.GetMapAsync(callback));
	        }
	        catch (System.Exception e)
	        {
		        CommonLogger.Log(e);
	        }
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            try
            {
				onMapReady.Invoke(googleMap);
			}
            catch (System.Exception e)
            {
                CommonLogger.Log(e);
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Dropping the delegate releases whatever it captured once the Java peer is disposed.
			onMapReady = null;
			base.Dispose(disposing);
		}
	}
}
