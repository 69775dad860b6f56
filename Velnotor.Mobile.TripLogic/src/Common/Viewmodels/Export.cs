/*
 * Sends a month of trips as a report. SendReport turns a year and month into a date range, then,
 * in a background load, asks the driver model to send an accountability report as a PDF.
 * Afterwards it closes the busy indicator and shows a success message through the view. The send
 * runs inside DoIfNotInDemoMode, which is given the driver's demo account flag.
 */
using System;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.Common.Views;
using Driver = Velnotor.Mobile.Common.Models.Driver;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class Export : BaseViewModel
    {
        private readonly Driver driver;

        public Export(Driver d, IExportView v, TaskManager m = null) : base(v, m)
        {
            View = v;
            driver = d;
        }

        public IExportView View { get; set; }

        public void SendReport(int selectedYear, int selectedMonth)
        {
            int maxDays = DateTime.DaysInMonth(selectedYear, selectedMonth);
            
            var dateFrom = new DateTimeOffset(new DateTime(selectedYear, selectedMonth, 1));
            // Both ends are at midnight, so a 30-day month gives day 1 00:00 to day 30 00:00. The
            // offset comes from the unspecified-kind DateTime, which is treated as local time.
            var dateTo = new DateTimeOffset(new DateTime(selectedYear, selectedMonth, maxDays));

            SupportedReport reportType = SupportedReport.ExportAccountability;
            SupportedReportFormat fileType = SupportedReportFormat.PDF;
            
            LoadDataInBackground(View, () =>
            {
                DoIfNotInDemoMode(View, driver.IsDemoAccount, () =>
                {
                    driver.SendTripReport(dateFrom, dateTo, reportType, fileType);
                    View.DismissBackgroundTaskRunning();
                    View.ShowSuccessMessage();
                });
            }, driver);
        }
    }
}
