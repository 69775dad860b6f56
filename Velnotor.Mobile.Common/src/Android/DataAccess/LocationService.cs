/*
 * Tracks the device position by feeding network and GPS fixes into one listener and publishing the
 * most accurate recent fix as Position. Start checks the fine-location permission, lazily creates
 * the manager and listener, replays any kept fix and subscribes to each enabled provider. Stop
 * unsubscribes and drops both objects, so the next Start builds new ones. The kept fix is static,
 * so it survives Stop and is shared by all instances.
 */
using System;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Runtime;
using Velnotor.Mobile.Common.DataAccess;
using Android.Support.V4.Content;
using Android.OS;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Android.DataAccess
{
    /// <summary>
    /// Remember to request the following permission:
    /// android.permission.ACCESS_FINE_LOCATION
    /// </summary>
    public class LocationService : BaseLocationService
    {
        private LocationManager locationManager;
        private LocationListener locationListener;
        /// <summary>
        /// Replaced by any fix that is at least as accurate, and discarded when a fix arrives more
        /// than three minutes after it.
        /// </summary>
        private static Location mostAccurateLocation;

        public override void Start()
        {
            if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, global::Android.Manifest.Permission.AccessFineLocation) != global::Android.Content.PM.Permission.Granted)
            {
                // Without the permission no updates are requested and Position stays as it was.
                return;
            }

            locationManager = locationManager ?? Application.Context.GetSystemService(Context.LocationService) as LocationManager;

            locationListener = locationListener ?? new LocationListener(OnLocationChanged);

            if (mostAccurateLocation != null)
            {
                // Replaying the kept fix sets Position at once, before any provider callback
                // arrives.
                OnLocationChanged(mostAccurateLocation);
            }

            if (locationManager.IsProviderEnabled(LocationManager.NetworkProvider))
            {
                // Updates come at most once per 2000 ms and per 10 m of movement. Both providers
                // share the listener, so their fixes compete in OnLocationChanged.
                locationManager.RequestLocationUpdates(LocationManager.NetworkProvider, 2000, 10, locationListener);
            }

            if (locationManager.IsProviderEnabled(LocationManager.GpsProvider))
            {
                locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 2000, 10, locationListener);
            }
        }

        public override void Stop()
        {
            if (locationManager != null && locationListener != null)
            {
                locationManager.RemoveUpdates(locationListener);
                locationManager = null;
                locationListener = null;
            }
        }

        public override void Restart()
        {
            if (locationManager != null)
            {
                Stop();
            }

            Start();
        }

        private void OnLocationChanged(Location location)
        {
            if (mostAccurateLocation != null)
            {
                //Reset after threshold
                if (location.Time - mostAccurateLocation.Time > 1000 * 60 * 3)
                {
                    mostAccurateLocation = null;
                }
            }

            //First location or more accurate
            if (mostAccurateLocation == null || location.Accuracy <= mostAccurateLocation.Accuracy)
            {
                mostAccurateLocation = location;
            }

            Position = new Coordinate(mostAccurateLocation.Latitude, mostAccurateLocation.Longitude);
        }

        class LocationListener : Java.Lang.Object, ILocationListener
        {
            private Action<Location> onLocationChanged;

            public LocationListener(Action<Location> onLocationChanged)
            {
                this.onLocationChanged = onLocationChanged;
            }

            public void OnLocationChanged(Location location)
            {
                onLocationChanged(location);
            }

            public void OnProviderDisabled(string provider)
            {
            }

            public void OnProviderEnabled(string provider)
            {
            }

            public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
            {
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                onLocationChanged = null;
            }
        }
    }
}
