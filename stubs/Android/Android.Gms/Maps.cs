// Stand-in for the Google Play services maps (Android.Gms.Maps, .Model) on the Android host: a
// map keeps its camera, markers and lines as state and draws nothing; the host clicks it through
// PerformMapClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Gms.Maps
{
    /// <summary>
    /// A map keeps its camera, markers and polylines as plain state; its fragment or view supplies
    /// a size delegate, and Projection converts screen points using that size and the last camera's
    /// bounds.
    /// </summary>
    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        public const int MapTypeHybrid = 4;

        public int MapType { get; set; } = MapTypeNormal;

        public bool MyLocationEnabled { get; set; }

        public UiSettings UiSettings { get; } = new UiSettings();

        public Projection Projection => new Projection(this);

        /// <summary>The last camera move, or null.</summary>
        public CameraUpdate Camera { get; private set; }

        public List<MarkerOptions> Markers { get; } = new List<MarkerOptions>();

        public List<PolylineOptions> Polylines { get; } = new List<PolylineOptions>();

        /// <summary>The map's size in pixels, as its view was laid out.</summary>
        internal Func<(int Width, int Height)> Size = () => (0, 0);

        public event EventHandler<MapClickEventArgs> MapClick;

        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public void MoveCamera(CameraUpdate update) => Camera = update;

        /// <summary>
        /// Returns nothing, unlike the library, whose AddMarker returns the Marker it added.
        /// </summary>
        public void AddMarker(MarkerOptions options) => Markers.Add(options);

        public void AddPolyline(PolylineOptions options) => Polylines.Add(options);

        public void Clear()
        {
            Markers.Clear();
            Polylines.Clear();
        }

        public void PerformMapClick() => MapClick?.Invoke(this, new MapClickEventArgs());

        public class MapClickEventArgs : EventArgs
        {
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public bool Handled { get; set; }
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
        }
    }

    public class UiSettings : Java.Lang.Object
    {
        public bool MyLocationButtonEnabled { get; set; }
    }

    /// <summary>Screen points to map positions, over the bounds the camera last showed.</summary>
    public class Projection : Java.Lang.Object
    {
        readonly GoogleMap map;

        internal Projection(GoogleMap map) => this.map = map;

        public LatLng FromScreenLocation(Android.Graphics.Point point)
        {
            var bounds = map.Camera?.Bounds;
            var (width, height) = map.Size();
            if (bounds == null || width <= 0 || height <= 0)
                return new LatLng(0, 0);
            // A straight linear scale, not the Mercator projection the library uses: with
            // latitudes 10 to 20 and a height of 100, y 25 gives 20 - 10 * 25 / 100 = 17.5.
            return new LatLng(
                bounds.Northeast.Latitude - (bounds.Northeast.Latitude - bounds.Southwest.Latitude) * point.Y / height,
                bounds.Southwest.Longitude + (bounds.Northeast.Longitude - bounds.Southwest.Longitude) * point.X / width);
        }
    }

    /// <summary>A camera move that shows the bounds.</summary>
    public class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(LatLngBounds bounds) => Bounds = bounds;

        public LatLngBounds Bounds { get; }
    }

    public static class CameraUpdateFactory
    {
        /// <summary>
        /// The padding is ignored and the bounds are kept as given, whereas the library widens one
        /// side to match the view's aspect ratio.
        /// </summary>
        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate(bounds);
    }

    /// <summary>A map shown by a fragment; it is ready at once.</summary>
    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        public GoogleMap Map { get; } = new GoogleMap();

        public SupportMapFragment() => Map.Size = () => (View?.Width ?? 0, View?.Height ?? 0);

        public void GetMapAsync(IOnMapReadyCallback callback) => callback.OnMapReady(Map);
    }

    /// <summary>A map shown by a view; it is ready at once.</summary>
    public class MapView : FrameLayout
    {
        public MapView(Context context) : base(context) => Map.Size = () => (Width, Height);

        public MapView(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public MapView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => Map.Size = () => (Width, Height);

        public GoogleMap Map { get; } = new GoogleMap();

        public void OnCreate(Bundle savedInstanceState)
        {
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void OnDestroy()
        {
        }

        public void GetMapAsync(IOnMapReadyCallback callback) => callback.OnMapReady(Map);
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public class LatLngBounds : Java.Lang.Object
    {
        public LatLngBounds(LatLng southwest, LatLng northeast)
        {
            Southwest = southwest;
            Northeast = northeast;
        }

        public LatLng Southwest { get; }

        public LatLng Northeast { get; }
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor();
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public string Title { get; private set; }

        public LatLng Position { get; private set; }

        public MarkerOptions SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public MarkerOptions SetSnippet(string snippet) => this;

        public MarkerOptions SetPosition(LatLng latlng)
        {
            Position = latlng;
            return this;
        }

        public MarkerOptions InvokeIcon(BitmapDescriptor icon) => this;
    }

    /// <summary>A line as the map keeps it: only how many there are is read.</summary>
    public class PolylineOptions : Java.Lang.Object
    {
        public PolylineOptions Add(LatLng point) => this;

        public PolylineOptions InvokeColor(int color) => this;

        public PolylineOptions InvokeWidth(float width) => this;
    }
}
