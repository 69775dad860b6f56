/*
 * A Google MapView that can live inside list rows. It runs its own lifecycle from window attach
 * and detach, because no activity forwards lifecycle calls to it. Every drawing and camera call is
 * wrapped in OnMapReady, which hands the work to MapReadyCallback together with this view. That
 * way the work acts on the GoogleMap that MapReadyCallback supplies rather than being run at once.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Util;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Models;
using MapView = Android.Gms.Maps.MapView;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed partial class MapViewInListView : MapView
    {
        public MapViewInListView(Context context) : base(context)
        {
        }

        public MapViewInListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public MapViewInListView(System.IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public void DrawMarker(Coordinate c, int iconResource, string title = null, string subtitle = null)
        {
            OnMapReady(map => map.DrawMarker(c, iconResource, title: title, subtitle: subtitle));
        }

        public void DrawRoute(List<Coordinate> coordinates, global::Android.Graphics.Color lineColor, int lineWidthDp, int dotId)
        {
            // Only the route line is drawn, with the given colour and width.
            DrawRouteLine(coordinates, lineColor, lineWidthDp);
        }

        public void DrawRouteLine(List<Coordinate> coordinates, global::Android.Graphics.Color color, int widthDp)
        {
            OnMapReady(map => map.DrawRouteLine(coordinates, color, widthDp));
        }

        public void ZoomTo(Coordinate c)
        {
            OnMapReady(map => MoveCamera(map.ZoomTo(c, 0.3)));
        }

        public void ZoomTo(List<Coordinate> coordinates)
        {
            OnMapReady(map => MoveCamera(map.ZoomTo(coordinates, 24)));
        }

        /// <summary>
        /// This is the single path that every drawing and zoom call here goes through.
        /// </summary>
        public void OnMapReady(System.Action<GoogleMap> action)
        {
            MapReadyCallback.OnMapReady(this, action);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // A MapView renders only after OnCreate and OnResume are called. Attaching the view to
            // a window, for example when a list row appears, starts the map.
            this.OnCreate(null);
            this.OnResume();
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            // The lifecycle is torn down in reverse order when the row leaves the window. A later
            // attach runs OnCreate again.
            this.OnPause();
            this.OnDestroy();
        }
    }
}
