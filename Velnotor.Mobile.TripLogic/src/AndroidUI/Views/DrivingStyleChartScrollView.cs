/*
 * Horizontally scrolling host for a driving style chart whose width is computed from the space the
 * scroll view gets. SetData forwards the series to the chart and requests layout. OnMeasure then
 * sizes the chart from the measured width, and OnLayout scrolls to the chart's right end.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public class DrivingStyleChartScrollView : HorizontalScrollView
	{
		#region Properties
		private DrivingStyleChartView chartView;
		#endregion

		#region Constructor + Destructor
		public DrivingStyleChartScrollView(Context c) : base(c) { Initialise(); }
		public DrivingStyleChartScrollView(Context c, Android.Util.IAttributeSet a) : base(c, a) { Initialise(); }
		public DrivingStyleChartScrollView(Context c, Android.Util.IAttributeSet a, int s) : base(c, a, s) { Initialise(); }
		#endregion

		#region Methods
		/// <summary>
		/// The lists go to the chart unchanged; RequestLayout makes OnMeasure run again, so the
		/// chart width is recomputed for the new data.
		/// </summary>
		public void SetData(List<System.DateTime> k, List<decimal> v, List<string> l, bool showDays)
		{
			chartView.SetData(k, v, l, showDays);
			RequestLayout();
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

			int width = MeasureSpec.GetSize(widthMeasureSpec);
			// The chart starts with width 0 and only gets a width here, from
			// WidthForAvailableSpace given the scroll view's own width.
			chartView.LayoutParameters.Width = chartView.WidthForAvailableSpace(width);

			chartView.RequestLayout();
		}

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout(changed, left, top, right, bottom);
			// HorizontalScrollView clamps the position to its range, so this lands at the far
			// right. It runs on every layout pass and resets any scroll the user has made.
			ScrollTo(chartView.LayoutParameters.Width, 0);
		}
		#endregion

		#region Private Methods
		private void Initialise()
		{
			this.SetBackgroundColor(this.Resources.GetColor(Resource.Color.chart_bg));

			// HorizontalScrollView holds a single direct child, so the chart sits inside this
			// LinearLayout wrapper.
			var view = new LinearLayout(Context);
			view.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
			AddView(view);

			chartView = new DrivingStyleChartView(Context);
			chartView.LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent);
			view.AddView(chartView);
		}
		#endregion
	}	
}
