/*
 * Shows the trip history as one flat list of month sections, each followed by its visible trip
 * summaries. NotifyDataSetChanged flattens the viewmodel's sections into that list. GetView then
 * renders a header cell or a trip cell depending on the item's type. Trip cells read the previous
 * list item to decide whether to repeat the date. They also read the current driver's permissions
 * and the activity's bulk-selection mode to decide which badges and overlays appear.
 */
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.AndroidUI.Activities;
using Java.Lang;
using System;
using System.Collections.Generic;
using Android.Text;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public class TripListAdapter : BaseObjectAdapter
    {
        private readonly TripListActivity activity;
        private readonly TripList viewmodel;

        public TripListAdapter(TripListActivity activity, TripList viewmodel)
        {
            this.activity = activity;
            this.viewmodel = viewmodel;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Each item is either a Section header or a TripSummary, so exactly one of these casts
            // succeeds.
            var header = this[position] as Section<TripSummary, DateTimeOffset>;
            var tripSummary = this[position] as TripSummary;

            if (header != null)
                return GetHeader(position, header);
            else
                return GetTripSummaryCell(position, tripSummary);
        }

        public override void NotifyDataSetChanged()
        {
            var s = new List<object>();
            // A null viewmodel yields an empty list. Each section is added just before its
            // VisibleItems, so every trip row has a header somewhere above it.
            viewmodel?.Sections.ForEach(sec => {
                s.Add(sec);
                s.AddRange(sec.VisibleItems);
            });
            SetItems(s);
            base.NotifyDataSetChanged();
        }

        View GetHeader(int position, Section<TripSummary, DateTimeOffset> section)
        {
            var header = activity.LayoutInflater.Inflate(Resource.Layout.HeaderCell, null);
            var title = header.FindViewById<TextView>(Resource.Id.lblYear);
            var subtitle = header.FindViewById<TextView>(Resource.Id.lblMonth);

            title.Typeface = BaseFontCache.Get(FontFamily.Main);
            subtitle.Typeface = BaseFontCache.Get(FontFamily.Main);                      

            // The year label appears on the first row and on sections whose first trip falls in
            // December. Items must be non-empty because Items[0] is read.
            var showsYear = position == 0 || section.Items[0].StartTime.Month == 12;
            title.SetHidden(!showsYear);
            title.Text = section.Items[0].StartTime.Year.ToString();
            subtitle.Text = section.Header;


            return header;
        }

        View GetTripSummaryCell(int position, TripSummary summary)
        {
            var driver = ApplicationState.CurrentDriver;

            var cell = activity.LayoutInflater.Inflate(Resource.Layout.TripCell, null);
            var day = cell.FindViewById<TextView>(Resource.Id.lblDay);
            var daynumber = cell.FindViewById<TextView>(Resource.Id.lblNumberOfDay);
            var endTime = cell.FindViewById<TextView>(Resource.Id.lblTripEndTime);
            var startTime = cell.FindViewById<TextView>(Resource.Id.lblTripStartTime);
            var distance = cell.FindViewById<TextView>(Resource.Id.lblDistance);
            var duration = cell.FindViewById<TextView>(Resource.Id.lblDuration);
            var a1 = cell.FindViewById<ImageView>(Resource.Id.imgA1);
            var icon = cell.FindViewById<ImageView>(Resource.Id.imgIcon);
            var approvedBySuperior = cell.FindViewById<ImageView>(Resource.Id.imgApprovedBySuperior);
            var remark = cell.FindViewById<ImageView>(Resource.Id.imgRemark);
            var drivingStyleContainer = cell.FindViewById(Resource.Id.vwDrivingStyleContainer);
            var drivingStyle = cell.FindViewById(Resource.Id.vwDrivingStyle);

            day.Typeface = BaseFontCache.Get(FontFamily.Main);
            daynumber.Typeface = BaseFontCache.Get(FontFamily.Bold);
            endTime.Typeface = BaseFontCache.Get(FontFamily.Main);
            startTime.Typeface = BaseFontCache.Get(FontFamily.Main);
            distance.Typeface = BaseFontCache.Get(FontFamily.Main);
            duration.Typeface = BaseFontCache.Get(FontFamily.Main);

            // Position 0 is always a header, so position - 1 is valid. Example: two trips on the
            // 14th followed by one on the 13th show the date on the first and third rows only.
            var showsDate = this[position - 1] is Section<TripSummary, DateTimeOffset> || (summary.StartTime.Day != ((TripSummary)this[position - 1]).StartTime.Day);

            day.Text = showsDate ? (summary.StartTime.ToString("ddd")).Capitalize() : string.Empty;
            daynumber.Text = showsDate ? (summary.StartTime.ToString("dd")).Capitalize() : string.Empty;
            endTime.TextFormatted = Html.FromHtml("<b>" + summary.FormattedEndTime + " - </b>" + summary.FormattedDestination);
            startTime.TextFormatted = Html.FromHtml("<b>" + summary.FormattedStartTime + " - </b>" + summary.FormattedOrigin);
            // The trip length is stored in km and converted to the user's unit. It is shown with
            // one decimal plus the unit abbreviation, for example "12.3" followed by the
            // abbreviation.
            distance.Text = UnitConverter.ConvertFromKm(summary.Trip.Length).ToString("0.0") + DistanceUnit.GetDistanceUnitNameAbbreviation();
            duration.Text = summary.Duration;
            // Type id 1 gets the business icon, 2 the private icon, and any other id the commute
            // icon.
            icon.SetImageResource(summary.TripType.Id == 1 ? Resource.Drawable.ic_business : summary.TripType.Id == 2 ? Resource.Drawable.ic_private : Resource.Drawable.ic_commute_without_background);
            // A checkmark means the driver has approved the trip; otherwise the accountant icon is
            // shown. The badge is visible only to drivers authorised to approve.
            approvedBySuperior.SetImageResource(summary.ApprovedByDriver ? Resource.Drawable.Checkmark : Resource.Drawable.ic_accountant);
            approvedBySuperior.Visibility = driver.IsAuthorizedToApprove ? ViewStates.Visible : ViewStates.Gone;

            // Trips approved by a superior get a light grey tint. No clearing is needed because
            // each cell is freshly inflated.
            if (summary.ApprovedBySuperior)
                approvedBySuperior.SetColorFilter(Android.Graphics.Color.Rgb(232, 232, 232));

            if(string.IsNullOrWhiteSpace(summary.Remarks))
                remark.SetHidden(true);
            else
                remark.SetHidden(false);

            // Drivers who can make A1 trips get the A1 badge instead of the type icon. Type 4
            // trips never show the type icon.
            icon.SetHidden(driver.CanMakeA1Trips);
            
            if(summary.TripType.Id == 4)
                icon.Visibility = ViewStates.Gone;

            a1.SetHidden(!(driver.CanMakeA1Trips && summary.IsA1));

            // Passing -1 hides the indicator when there is no driving-style data or the trip is
            // type 4.
            SetDrivingStyle((summary.DrivingStyle == null || summary.Trip.TripType.Id == 4) ? -1 : summary.DrivingStyle.Score, drivingStyle);

            // Invisible rather than Gone keeps the row layout the same whether or not it is
            // selected.
            cell.FindViewById(Resource.Id.vwSelectCeil).Visibility = 
                (activity.InBulkSelectionMode && summary.IsSelected) ? 
                ViewStates.Visible : ViewStates.Invisible; ;

            return cell;
        }


        void SetDrivingStyle(decimal s, View vwDrivingStyle)
        {
            // Rounded to one decimal before banding: 7.96 becomes 8.0 and gets the 100 icon, while
            // 7.94 becomes 7.9 and gets the 80 icon.
            s = decimal.Round(s, 1);

            // Bands are 8 and up, 6 up to 8, 4 up to 8's lower bands, 2 up to 4, and everything
            // below 2, including the -1 sentinel.
            int iconResource =
                s >= 8 ? Resource.Drawable.general_driving_style_100 :
                s >= 6 ? Resource.Drawable.general_driving_style_80 :
                s >= 4 ? Resource.Drawable.general_driving_style_60 :
                s >= 2 ? Resource.Drawable.general_driving_style_40 :
                Resource.Drawable.general_driving_style_20;

            vwDrivingStyle.SetBackgroundResource(iconResource);
            // A negative score hides the view while it still keeps its space.
            vwDrivingStyle.Visibility = s < 0 ? ViewStates.Invisible : ViewStates.Visible;
        }
    }
}
