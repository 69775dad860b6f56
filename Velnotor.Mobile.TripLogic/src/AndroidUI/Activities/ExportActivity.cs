/*
 * Lets the driver send themselves a monthly logbook report: report type, file type and recipient
 * are fixed, and only the month and year can be chosen. The chosen month is kept in datePickerYear
 * and datePickerMonth, which start at the current month, change only through the picker's OK
 * button and are passed to the Export viewmodel's SendReport. The viewmodel and the side-menu flag
 * live in static fields that Initialise resets; leaving by back or by logging out clears the
 * viewmodel, while recreation reuses it.
 */
using System;
using System.Globalization;
using Android.App;
using Android.OS;
using Android.Widget;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common;
using View = Android.Views.View;
using Java.Util;
using Velnotor.Mobile.TripLogic.Common.Views;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
    public class ExportActivity : TripLogicActivity, IExportView
    {
        //this keeps the viewmodel over a back/forw cycle
        private static Export viewmodel;
        /// <summary>
        /// Set by Initialise before the activity is pushed and applied to SideMenuEnabled in
        /// OnCreate.
        /// </summary>
        private static bool sideMenuEnabled;

        private TextView lblTimePeriod;
        private TextView lblReport;
        private TextView lblFileType;
        private TextView lblRecipient;

        private TextView barButtonSend;
        private EditText txtReportType;
        private EditText txtFileType;
        private EditText txtRecipient;
        private EditText txtTimePeriod;

        /// <summary>
        /// Android date pickers count months from 0, so datePickerMonth holds 0 to 11; 1 is added
        /// back wherever a month name is shown or the report is sent.
        /// </summary>
        private int datePickerYear;
        private int datePickerMonth;
        
        /// <summary>
        /// Two years of 365 days, the furthest back the picker allows.
        /// </summary>
        private const int DAYS_IN_TWO_YEARS = 730;

        public static void Initialise(bool enableSideMenu = false)
        {
            viewmodel = null;
            sideMenuEnabled = enableSideMenu;
        }

        public override void OnBackPressed ()
        {
            // Dropping the viewmodel before returning to the dashboard means the next visit builds
            // a new one.
            viewmodel = null;
            PushActivity (typeof(DashboardActivity));
        }

        public override void NavigateToEnterCredentials()
        {
            viewmodel = null;
            base.NavigateToEnterCredentials ();
        }

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            SetContentView (Resource.Layout.export);

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenExport;
            
            SideMenuEnabled = sideMenuEnabled;

            datePickerYear = DateTime.Now.Year;
            // DateTime.Now.Month is 1 to 12; subtracting 1 gives the picker's range, so March
            // becomes 2.
            datePickerMonth = DateTime.Now.Month - 1;

            SetFontAndText(Resource.Id.lblHeader, "bold", Words.ExportSection);
            SetFontAndText(Resource.Id.barButtonSend, "bold", Words.Send);
            SetFontAndText(Resource.Id.lblTimePeriod, "main", Words.TimePeriod);
            SetFontAndText(Resource.Id.lblReport, "main", Words.Report);
            SetFontAndText(Resource.Id.lblFileType, "main", Words.FileType);
            SetFontAndText(Resource.Id.lblRecipient, "main", Words.Recipient);

            barButtonSend = FindViewById<TextView> (Resource.Id.barButtonSend);

            lblTimePeriod = FindViewById<TextView>(Resource.Id.lblTimePeriod);

            lblReport = FindViewById<TextView>(Resource.Id.lblReport);
            txtReportType = FindViewById<EditText>(Resource.Id.txtReportType);

            lblFileType = FindViewById<TextView>(Resource.Id.lblFileType);
            txtFileType = FindViewById<EditText>(Resource.Id.txtFileType);

            lblRecipient = FindViewById<TextView>(Resource.Id.lblRecipient);
            txtRecipient = FindViewById<EditText>(Resource.Id.txtRecipient);

            barButtonSend.Click += (sender, args) => BarButtonSendClicked();

            //Export for driver only
            txtReportType.Text = Words.LogbookByDriver;

            //Export only PDF
            txtFileType.Text = Words.ReportFileTypePdf;

            //Recipient is current driver
            txtRecipient.Text = GetCredentialStore().GetDisplayUsername();

            txtTimePeriod = FindViewById<EditText>(Resource.Id.txtTimePeriod);
            txtTimePeriod.Text = DateTimeFormatInfo.CurrentInfo.GetMonthName(datePickerMonth+1) + " " + datePickerYear.ToString();

            txtTimePeriod.Click += (sender, args) => ShowDatePickerWithoutDay();

            // A new viewmodel is built only after Initialise or a navigation has cleared the
            // static field; otherwise the existing one is rebound to this instance.
            viewmodel = viewmodel ?? new Export (CurrentDriver, this);
            viewmodel.View = this;
        }

        private void ShowDatePickerWithoutDay()
        {
            var datePicker = new DatePicker(this);
            // Day 1 is fixed because only month and year matter; the day spinner is hidden below.
            datePicker.Init(datePickerYear, datePickerMonth, 1, this);

            datePicker.CalendarViewShown = false;
            datePicker.SpinnersShown = true;

            // The calendar starts at the current time, so MaxDate is now; moving the same calendar
            // 730 days back then gives MinDate.
            var c = Java.Util.Calendar.Instance;
            //Can't go into the future
            datePicker.MaxDate = c.TimeInMillis;
            //Can't go back too far in time
            c.Add(CalendarField.DayOfMonth, -DAYS_IN_TWO_YEARS);
            datePicker.MinDate = c.TimeInMillis;

            //Hide days dropdown
            var daySpinnerId = Resources.GetIdentifier("day", "id", "android");
            if (daySpinnerId != 0)
            {
                View daySpinner = datePicker.FindViewById(daySpinnerId);
                if (daySpinner != null)
                {
                    daySpinner.Visibility = Android.Views.ViewStates.Gone;
                }
            }

            AlertDialog.Builder dialogBuilder = new AlertDialog.Builder(this);
            dialogBuilder.SetTitle(Words.SelectDate);
            dialogBuilder.SetView(datePicker);
            dialogBuilder.SetPositiveButton(Words.OK, (s, e) =>
                {
                    // Only OK stores the selection; Cancel leaves the previous month in place.
                    datePickerYear = datePicker.Year;
                    datePickerMonth = datePicker.Month;
                    txtTimePeriod.Text = DateTimeFormatInfo.CurrentInfo.GetMonthName(datePicker.Month + 1) + " " + datePicker.Year.ToString();
                });
            dialogBuilder.SetNegativeButton(Words.Cancel, (s, e) => { });
            dialogBuilder.Create().Show();
        }

        /// <summary>
        /// SendReport receives a 1-based month: picker month 11, December, is sent as 12.
        /// </summary>
        private void BarButtonSendClicked()
        {
            //The report is always for the current driver for themselves
            viewmodel.SendReport(datePickerYear, datePickerMonth + 1);
        }

        #region IExportView members

        public void ShowSuccessMessage()
        {
            // The message names the same display username that OnCreate shows as the recipient.
            NotifyUser(string.Empty, string.Format(Words.MessageReportSent, GetCredentialStore().GetDisplayUsername()));
        }

        #endregion
    }
}
