using System;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// A trip as a row of the trip list shows it: times, duration and addresses formatted for the
    /// screen, plus the row's selection. The bulk edits change the trip and send it at once;
    /// RevertChanges puts back the trip as it was before the last edit.
    /// </summary>
    public class TripSummary
    {
        private Trip beforeEdit;

        public TripSummary(Trip trip)
        {
            Trip = trip;
        }

        public Trip Trip { get; private set; }
        public bool IsSelected { get; set; }
        public bool ShowMapView { get; set; }

        public DateTimeOffset StartTime => Trip.StartTime;
        public string FormattedStartTime => Trip.StartTime.ToLocalTime().ToString("HH:mm");
        public string FormattedEndTime => Trip.EndTime.ToLocalTime().ToString("HH:mm");
        public string FormattedOrigin => Trip.FormattedOrigin;
        public string FormattedDestination => Trip.FormattedDestination;

        /// <summary>
        /// Whole hours and minutes, for example "1h 25m"; a trip over a day shows "26h 5m".
        /// </summary>
        public string Duration
        {
            get
            {
                var duration = Trip.EndTime - Trip.StartTime;
                return (int)duration.TotalHours + "h " + duration.Minutes + "m";
            }
        }

        public TripType TripType => Trip.TripType;
        public string Remarks => Trip.Remarks;
        public bool IsA1 => Trip.IsA1;
        public DrivingStyle DrivingStyle => Trip.DrivingStyle;
        public bool ApprovedByDriver => Trip.ApprovalState.ApprovedByDriver;
        public bool ApprovedBySuperior => Trip.ApprovalState.ApprovedBySuperior;

        public void ApproveByDriver()
        {
            Edit(t => t.ApproveByDriver());
        }

        public void ChangeTripType(TripType tripType)
        {
            Edit(t => t.TripType = tripType);
        }

        public void RevertChanges()
        {
            if (beforeEdit != null)
                Trip.CopyFrom(beforeEdit);
        }

        private void Edit(Action<Trip> change)
        {
            beforeEdit = Trip.Clone();
            change(Trip);
            Trip.SendUpdateToServer(beforeEdit);
        }
    }
}
