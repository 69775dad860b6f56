/*
 * Summary panel in a ScrollView: it finds its child views in an inflated layout, styles and labels
 * them once, then fills them from a TripListChartData. InitialiseSubviews must run after the
 * children exist and before SetChartData, because SetChartData uses the fields it fills. The
 * distances feed a pie chart with three coloured shares, a six-digit total and five-digit per-type
 * legends. These sit next to the trip count, the time on the road and an approval block that can
 * be hidden.
 */
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using System;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
    public class TripListChartScrollView : ScrollView
    {
        /// <summary>
        /// Child view references, each null until InitialiseSubviews runs.
        /// </summary>
        private TextView lblYear;
        private KilometreLabel lblKilometres;
        private TextView lblKm;
        private TextView lblDistanceZ;
        private TextView lblDistanceW;
        private TextView lblDistanceP;
        private PieChartView vwChart;
        private TextView lblLegendTitleZ;
        private TextView lblLegendTitleW;
        private TextView lblLegendTitleP;
        private KilometreLabel lblLegendKilometresZ;
        private KilometreLabel lblLegendKilometresW;
        private KilometreLabel lblLegendKilometresP;
        private TextView lblCountTitle;
        private TextView lblCountValue;
        private TextView lblDurationTitle;
        private TextView lblDurationValue;
        private RelativeLayout vwApprovalContainer;
        private TextView lblUnapprovedTitle;
        private TextView lblUnapprovedValue;
        private TextView lblUnapprovedPercent;
        private TextView lblApprovedTitle;
        private TextView lblApprovedValue;
        private TextView lblApprovedPercent;

        public TripListChartScrollView(Context c)
            : base(c)
        {
        }

        public TripListChartScrollView(Context c, IAttributeSet a)
            : base(c, a)
        {
        }

        public TripListChartScrollView(Context c, IAttributeSet a, int s)
            : base(c, a, s)
        {
        }

        /// <summary>
        /// Children are looked up by numeric id. FindViewById returns null for an id missing from
        /// the layout, and the font step below would then throw a NullReferenceException.
        /// </summary>
        public void InitialiseSubviews()
        {
            this.lblYear = this.FindViewById<TextView>(2131230910);
            this.lblKilometres = this.FindViewById<KilometreLabel>(2131230849);
            this.lblKm = this.FindViewById<TextView>(2131230850);
            this.lblDistanceZ = this.FindViewById<TextView>(2131230830);
            this.lblDistanceW = this.FindViewById<TextView>(2131230829);
            this.lblDistanceP = this.FindViewById<TextView>(2131230824);
            this.vwChart = this.FindViewById<PieChartView>(2131230973);
            this.lblLegendTitleZ = this.FindViewById<TextView>(2131230857);
            this.lblLegendTitleW = this.FindViewById<TextView>(2131230856);
            this.lblLegendTitleP = this.FindViewById<TextView>(2131230855);
            this.lblLegendKilometresZ = this.FindViewById<KilometreLabel>(2131230854);
            this.lblLegendKilometresW = this.FindViewById<KilometreLabel>(2131230853);
            this.lblLegendKilometresP = this.FindViewById<KilometreLabel>(2131230852);
            this.lblCountTitle = this.FindViewById<TextView>(2131230817);
            this.lblCountValue = this.FindViewById<TextView>(2131230818);
            this.lblDurationTitle = this.FindViewById<TextView>(2131230835);
            this.lblDurationValue = this.FindViewById<TextView>(2131230836);
            this.vwApprovalContainer = this.FindViewById<RelativeLayout>(2131230972);
            this.lblUnapprovedTitle = this.FindViewById<TextView>(2131230905);
            this.lblUnapprovedValue = this.FindViewById<TextView>(2131230906);
            this.lblUnapprovedPercent = this.FindViewById<TextView>(2131230904);
            this.lblApprovedTitle = this.FindViewById<TextView>(2131230807);
            this.lblApprovedValue = this.FindViewById<TextView>(2131230808);
            this.lblApprovedPercent = this.FindViewById<TextView>(2131230806);

            // Set fonts
            this.lblYear.Typeface = BaseFontCache.Get("main");
            // Totals and values use the bold face, while titles, units and percentages use the
            // main face.
            this.lblKilometres.Typeface = BaseFontCache.Get("bold");
            this.lblKm.Typeface = BaseFontCache.Get("main");
            this.lblLegendTitleZ.Typeface = BaseFontCache.Get("main");
            this.lblLegendTitleW.Typeface = BaseFontCache.Get("main");
            this.lblLegendTitleP.Typeface = BaseFontCache.Get("main");
            this.lblLegendKilometresZ.Typeface = BaseFontCache.Get("bold");
            this.lblLegendKilometresW.Typeface = BaseFontCache.Get("bold");
            this.lblLegendKilometresP.Typeface = BaseFontCache.Get("bold");
            this.lblCountTitle.Typeface = BaseFontCache.Get("main");
            this.lblCountValue.Typeface = BaseFontCache.Get("bold");
            this.lblDurationTitle.Typeface = BaseFontCache.Get("main");
            this.lblDurationValue.Typeface = BaseFontCache.Get("bold");
            this.lblUnapprovedTitle.Typeface = BaseFontCache.Get("main");
            this.lblUnapprovedValue.Typeface = BaseFontCache.Get("bold");
            this.lblUnapprovedPercent.Typeface = BaseFontCache.Get("main");
            this.lblApprovedTitle.Typeface = BaseFontCache.Get("main");
            this.lblApprovedValue.Typeface = BaseFontCache.Get("bold");
            this.lblApprovedPercent.Typeface = BaseFontCache.Get("main");

            // Set all distance unit names to settings value
            this.lblKm.Text = DistanceUnit.GetDistanceUnitNameAbbreviation();
            // The unit labels come from the settings abbreviation. SetChartData passes distances
            // to the KilometreLabels with convert: false, so those values are shown as given.
            this.lblDistanceP.Text = DistanceUnit.GetDistanceUnitNameAbbreviation();
            this.lblDistanceW.Text = DistanceUnit.GetDistanceUnitNameAbbreviation();
            this.lblDistanceZ.Text = DistanceUnit.GetDistanceUnitNameAbbreviation();

            // Year changes to current year every time this view is created
            this.lblYear.Text = DateTime.Now.Year.ToString();

            // Labels
            this.lblCountTitle.Text = Words.Trips;
            // The four titles come from the Words strings, and their values arrive later with
            // SetChartData.
            this.lblDurationTitle.Text = Words.OnTheRoad;
            this.lblUnapprovedTitle.Text = Words.Unapproved;
            this.lblApprovedTitle.Text = Words.Approved;
        }

        /// <summary>
        /// Fills the chart, legends, counts and approval block from data. The pie gets its shares
        /// in the order P, W, Z, each paired with its own resource colour, and the total label
        /// shows six digits.
        /// </summary>
        public void SetChartData(TripListChartData data)
        {
            // A null data leaves every child as it was, including values from an earlier call.
            if (data != null)
            {
                // Chart
                this.vwChart.SetShares(
                        new List<KeyValuePair<Android.Graphics.Color, decimal>>
                        {
                            new KeyValuePair<Android.Graphics.Color, decimal>(this.Resources.GetColor(2131034135), data.LengthP),
                            new KeyValuePair<Android.Graphics.Color, decimal>(this.Resources.GetColor(2131034134), data.LengthW),
                            new KeyValuePair<Android.Graphics.Color, decimal>(this.Resources.GetColor(2131034133), data.LengthZ)
                        });

                // Kilometers: total
                this.lblKilometres.SetKm(data.LengthTotal, 6, convert: false);

                // Trip types
                this.lblLegendTitleZ.Text = data.tripTypeTitleZ;
                // Trip type titles come from data, unlike the fixed titles set in
                // InitialiseSubviews.
                this.lblLegendTitleW.Text = data.tripTypeTitleW;
                this.lblLegendTitleP.Text = data.tripTypeTitleP;
                // Each legend shows five digits: 123456.7 rounds to 123457 and is cut to 12345,
                // while 42 shows as 00042 with greyed padding.
                this.lblLegendKilometresZ.SetKm(data.LengthZ, 5, convert: false);
                this.lblLegendKilometresW.SetKm(data.LengthW, 5, convert: false);
                this.lblLegendKilometresP.SetKm(data.LengthP, 5, convert: false);

                // Trips
                this.lblCountValue.Text = data.Count.ToString();
                // Hours and minutes are turned into styled text by TextFormatter, which is why
                // TextFormatted is set rather than Text.
                this.lblDurationValue.TextFormatted = TextFormatter.Duration(data.DurationHoursTotal, data.DurationMinutesTotal);

                // Approval
                this.lblApprovedValue.Text = data.Approved;
                // Approval counts and percentages arrive as ready-made strings and are shown
                // unchanged.
                this.lblUnapprovedValue.Text = data.Unapproved;
                this.lblApprovedPercent.Text = data.ApprovedPercent;
                this.lblUnapprovedPercent.Text = data.UnapprovedPercent;
                // Gone is used rather than Invisible, so a disabled approval block also gives up
                // its layout space.
                this.vwApprovalContainer.Visibility = data.ApprovalEnabled ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            }
        }
    }
}
