/*
 * Extension methods on SupportMapFragment that draw markers and route lines, switch the map type,
 * move the camera and attach click handlers. Every method wraps its work in a lambda over
 * GoogleMap and sends it through OnMapReady, which hands the fragment and the lambda to
 * MapReadyCallback. The drawing and zoom calculations are done by GoogleMap extension methods.
 */
using System;
using System.Collections.Generic;

using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Support.V4.App;

using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Models;

namespace Android.Gms.Maps
{
    public static partial class SupportMapFragmentExtensions
    {
        public static void DrawMarker(this SupportMapFragment self, Coordinate c, int iconResource, string title = null, string subtitle = null) =>
            self.OnMapReady(map => map.DrawMarker(c, iconResource, title, subtitle));

        public static void DrawRoute(this SupportMapFragment self, List<Coordinate> coordinates, Color lineColor, int lineWidthDp, int dotId) =>
            self.DrawRouteLine(coordinates, lineColor, lineWidthDp);

        public static void DrawRouteLine(this SupportMapFragment self, List<Coordinate> coordinates, Color color, int widthDp) =>
            self.OnMapReady(map => map.DrawRouteLine(coordinates, color, widthDp));

        /// <summary>
        /// True selects the hybrid type, which is satellite imagery with labels, and false selects
        /// the normal road map.
        /// </summary>
        public static void SetSatelliteMode(this SupportMapFragment self, bool value) =>
            self.OnMapReady(map => map.MapType = value ? GoogleMap.MapTypeHybrid : GoogleMap.MapTypeNormal);

        /// <summary>
        /// The single-coordinate zoom always uses a radius of 0.3, while the next overload takes
        /// the radius from the caller.
        /// </summary>
        public static void ZoomTo(this SupportMapFragment self, Coordinate c) =>
            self.OnMapReady(map => MoveCamera(self, map.ZoomTo(c, 0.3)));

        public static void ZoomTo(this SupportMapFragment self, Coordinate c, double radius) =>
            self.OnMapReady(map => MoveCamera(self, map.ZoomTo(c, radius)));

        public static void ZoomTo(this SupportMapFragment self, List<Coordinate> coordinates, int paddingDp = 48) =>
            self.OnMapReady(map => MoveCamera(self, map.ZoomTo(coordinates, paddingDp)));

        /// <summary>
        /// Each call adds new handlers and keeps the earlier ones, so calling this twice runs the
        /// action twice per click.
        /// </summary>
        public static void SetClickAction(this SupportMapFragment self, Action a) =>
            self.OnMapReady(map =>
            {
                map.MapClick += (s, e) => a();

                map.MarkerClick += (s, e) =>
                {
                    a();
                    // Marking the marker click as handled stops the map's default marker
                    // behaviour, which would centre the camera and open the info window.
                    e.Handled = true;
                };
            });

        public static void OnMapReady(this SupportMapFragment self, Action<GoogleMap> action) =>
            MapReadyCallback.OnMapReady(self, action);
    }
}
