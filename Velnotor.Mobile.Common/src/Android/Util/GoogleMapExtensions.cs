/*
 * Extension helpers for GoogleMap that draw markers and route polylines from Coordinate values,
 * build camera updates that frame a point or a set of points, and map screen points to coordinates
 * through the projection. The ZoomTo methods only return a CameraUpdate; nothing moves until the
 * caller applies it.
 */
using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Velnotor.Mobile.Common.Models;
using LatLng = Android.Gms.Maps.Model.LatLng;
using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common.Android.Util
{
    public static class GoogleMapExtensions
    {
        public static void DrawMarker(this GoogleMap self, Coordinate c, int iconResource, string title = null, string subtitle = null)
        {
            var latLng = new LatLng(c.Latitude, c.Longitude);

            var markerOptions = new MarkerOptions();

            // Title and snippet are set only for non-empty strings, so null or empty values leave
            // the marker without that text.
            if (!string.IsNullOrEmpty(title))
            {
                markerOptions.SetTitle(title);
            }

            if (!string.IsNullOrEmpty(subtitle))
            {
                markerOptions.SetSnippet(subtitle);
            }
            
            markerOptions.SetPosition(latLng);
            markerOptions.InvokeIcon(BitmapDescriptorFactory.FromResource(iconResource));

            self.AddMarker(markerOptions);
        }

        public static void DrawRouteLine(this GoogleMap self, List<Coordinate> coordinates, Color color, int widthDp)
        {
            var lineOptions = new PolylineOptions();

            coordinates.ForEach(c => lineOptions.Add(new LatLng(c.Latitude, c.Longitude)));

            // The Color is cast to its packed ARGB int, and the width is converted from dp to
            // pixels.
            lineOptions.InvokeColor((int)color);
            lineOptions.InvokeWidth(Pixel.FromDp(widthDp));

            self.AddPolyline(lineOptions);
        }

        public static CameraUpdate ZoomTo(this GoogleMap self, Coordinate c, double radiusInMiles = 0.3)
        {
            var latitudeDelta = Coordinate.LatitudeDeltaInMiles(radiusInMiles);
            var longitudeDelta = Coordinate.LongitudeDeltaInMiles(radiusInMiles, c.Latitude);

            // The box is centred on c and spans latitudeDelta by longitudeDelta in total, half on
            // each side. A padding of 0 lets the bounds fill the map view.
            var southWest = new LatLng(c.Latitude - latitudeDelta / 2.0, c.Longitude - longitudeDelta / 2.0);
            var northEast = new LatLng(c.Latitude + latitudeDelta / 2.0, c.Longitude + longitudeDelta / 2.0);

            return CameraUpdateFactory.NewLatLngBounds(new LatLngBounds(southWest, northEast), 0);
        }
        
        public static CameraUpdate ZoomTo(this GoogleMap self, List<Coordinate> coordinates, int paddingDp = 48)
        {
            // An empty list makes Min throw InvalidOperationException.
            var minLat = coordinates.Min(c => c.Latitude);
            var maxLat = coordinates.Max(c => c.Latitude);
            var minLong = coordinates.Min(c => c.Longitude);
            var maxLong = coordinates.Max(c => c.Longitude);

            var defaultLatitudeDelta = Coordinate.LatitudeDeltaInMiles(0.3);
            // The longitude delta depends on latitude and is taken at the southern edge, minLat.
            var defaultLongitudeDelta = Coordinate.LongitudeDeltaInMiles(0.3, minLat);

            // Extents smaller than the 0.3-mile default are widened around their midpoint.
            // Example: a single coordinate has min equal to max, so the box becomes exactly the
            // default deltas centred on it.
            if (maxLat - minLat < defaultLatitudeDelta)
            {
                var avgLat = (maxLat + minLat) / 2.0;
                minLat = avgLat - defaultLatitudeDelta / 2.0;
                maxLat = avgLat + defaultLatitudeDelta / 2.0;
            }

            if (maxLong - minLong < defaultLongitudeDelta)
            {
                var avgLong = (maxLong + minLong) / 2.0;
                minLong = avgLong - defaultLongitudeDelta / 2.0;
                maxLong = avgLong + defaultLongitudeDelta / 2.0;
            }

            var southWest = new LatLng(minLat, minLong);
            var northEast = new LatLng(maxLat, maxLong);

            return CameraUpdateFactory.NewLatLngBounds(new LatLngBounds(southWest, northEast), Pixel.FromDp(paddingDp));
        }

        public static Coordinate GetCoordinateFromPoint(this GoogleMap self, Point point)
        {
            // Uses the current camera projection, so the result changes as the map is panned or
            // zoomed.
            var latLong = self.Projection.FromScreenLocation(point);

            return new Coordinate(latLong.Latitude, latLong.Longitude);
        }
        
        public static double GetDistanceFromPoints (this GoogleMap self, Point point1, Point point2)
        {

            var coordinate1 = self.GetCoordinateFromPoint(point1);
            var coordinate2 = self.GetCoordinateFromPoint(point2);

            // Both screen points are mapped to coordinates first, so the distance is geographic
            // and given in metres.
            return Coordinate.DistanceInMetres(coordinate1, coordinate2);
        }
        
    }
}
