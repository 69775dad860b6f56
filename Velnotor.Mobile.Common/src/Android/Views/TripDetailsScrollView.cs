/*
 * A ScrollView laid over a trip map that sizes the map area and reports when the scroll passes the
 * map. Initialise must be called first with the map fragment, the view ids and the heights in dp.
 * OnMeasure sets the fragment, container and cover views to the available height minus an offset,
 * never below a minimum, and only ever grows them. OnScrollChanged calls SetTitleBarTransparent
 * when the scroll position crosses the map's bottom less the margin.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Android.Support.V4.App;
using Velnotor.Mobile.Common.Android.Util;
using System;

namespace Velnotor.Mobile.Common.Android.Views
{
    public class TripDetailsScrollView : global::Android.Widget.ScrollView
    {
        private SupportMapFragment mapFragment;
        private int mapContainerId;
        private int mapTransparentCoverId;
        private int mapViewMargin;
        private int mapViewHeight;
        private int oldMapViewHeight;
        private int minFragmentHeight;
        private int maxFragmentHeightOffset;

        public TripDetailsScrollView(Context c) : base(c)
        {
        }

        public TripDetailsScrollView(Context c, global::Android.Util.IAttributeSet a) : base(c, a)
        {
        }

        public TripDetailsScrollView(Context c, global::Android.Util.IAttributeSet a, int s) : base(c, a, s)
        {
        }

        public void Initialise(SupportMapFragment mapFragment, int mapContainerId, int mapTransparentCoverId, float minFragmentHeightDp, float maxFragmentHeightOffsetDp, float mapViewMarginDp = 0)
        {
            this.mapFragment = mapFragment;
            this.mapContainerId = mapContainerId;
            this.mapTransparentCoverId = mapTransparentCoverId;
            // Every dp value is converted to pixels once here.
            minFragmentHeight = Pixel.FromDp(minFragmentHeightDp);
            maxFragmentHeightOffset = Pixel.FromDp(maxFragmentHeightOffsetDp);
            mapViewMargin = Pixel.FromDp(mapViewMarginDp);
        }

        public Action<bool> SetTitleBarTransparent { get; set; }

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);

            if (SetTitleBarTransparent != null)
            {
                // For example, with a map height of 600px and a margin of 50px, the bar is
                // transparent while the scroll position is below 550. The callback fires only when
                // that line is crossed.
                var wasTransparent = oldt < (mapViewHeight - mapViewMargin);
                var isTransparent = t < (mapViewHeight - mapViewMargin);
                if (wasTransparent != isTransparent)
                {
                    SetTitleBarTransparent(isTransparent);
                }
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            var availableHeight = MeasureSpec.GetSize(heightMeasureSpec);
            // For example, 1000px available with a 300px offset gives 700px. With 600px available
            // and a 400px minimum, max(400, 300) gives 400px.
            mapViewHeight = Math.Max(minFragmentHeight, availableHeight - maxFragmentHeightOffset);

            // oldMapViewHeight starts at 0, so the first measure always sets the heights.
            if (mapViewHeight > oldMapViewHeight)   // Do not shrink.
            {
                if (mapFragment != null)
                {
                    mapFragment.View.LayoutParameters.Height = mapViewHeight;
                }
                // An id of 0 skips that view.
                if (mapContainerId != 0)
                {
                    FindViewById(mapContainerId).LayoutParameters.Height = mapViewHeight;
                }
                if (mapTransparentCoverId != 0)
                {
                    FindViewById(mapTransparentCoverId).LayoutParameters.Height = mapViewHeight;
                }
                oldMapViewHeight = mapViewHeight;
            }
        }
    }
}
