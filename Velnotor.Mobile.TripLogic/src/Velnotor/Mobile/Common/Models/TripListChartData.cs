/*
 * Turns trip summary rows, each tagged with a time range and a trip type id or null, into the
 * figures for the trip list chart. The constructor resolves titles for trip type ids 1, 2 and 3
 * and computes the Today figures. SetTimeRange recomputes every figure for another range and
 * overwrites the previous ones. Lengths come from rows that carry a type id, while the trip count
 * and duration come from rows whose type id is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Models
{
    public class TripListChartData
    {
        public decimal LengthTotal
        {
            get; private set;
        }

        public decimal LengthP
        {
            get; private set;
        }

        public decimal LengthW
        {
            get; private set;
        }

        public decimal LengthZ
        {
            get; private set;
        }

        public int Count
        {
            get; private set;
        }

        public bool ApprovalEnabled
        {
            get; private set;
        }

        public string Approved
        {
            get; private set;
        }

        public string Unapproved
        {
            get; private set;
        }

        public string ApprovedPercent
        {
            get; private set;
        }

        public string UnapprovedPercent
        {
            get; private set;
        }

        public int DurationHoursTotal
        {
            get; private set;
        }

        public int DurationMinutesTotal
        {
            get; private set;
        }

        /// <summary>
        /// The caller's list is kept by reference, so later changes to it show up in the next
        /// SetTimeRange call.
        /// </summary>
        private readonly List<Summary> summaries;

        public TripListChartData(List<TripType> validTripTypes, bool approvalEnabled, List<Summary> summaries)
        {
            this.summaries = summaries;
            ApprovalEnabled = approvalEnabled;
            // Ids 1, 2 and 3 feed the P, W and Z figures; a missing type leaves an empty title.
            TripType tripTypeP = validTripTypes.FirstOrDefault(t => t.Id == 1);
            TripType tripTypeW = validTripTypes.FirstOrDefault(t => t.Id == 2);
            TripType tripTypeZ = validTripTypes.FirstOrDefault(t => t.Id == 3);
            tripTypeTitleP = tripTypeP == null ? string.Empty : tripTypeP.Name;
            tripTypeTitleW = tripTypeW == null ? string.Empty : tripTypeW.Name;
            tripTypeTitleZ = tripTypeZ == null ? string.Empty : tripTypeZ.Name;
            // Computing here means every property holds a value before SetTimeRange is first
            // called.
            SetTimeRange(TimeRange.Today);
        }

        public void SetTimeRange(TimeRange timeRange)
        {
            // Each row is converted from km and rounded before summing. Decimal Math.Round rounds
            // halves to even, so two rows of 1.4 give 2 rather than 3, and a row of 2.5 gives 2.
            LengthP = summaries.Where(ts => ts.TimeRange == timeRange && ts.TripTypeId == 1).Sum(ts => Math.Round(UnitConverter.ConvertFromKm(ts.Distance)));
            LengthW = summaries.Where(ts => ts.TimeRange == timeRange && ts.TripTypeId == 2).Sum(ts => Math.Round(UnitConverter.ConvertFromKm(ts.Distance)));
            LengthZ = summaries.Where(ts => ts.TimeRange == timeRange && ts.TripTypeId == 3).Sum(ts => Math.Round(UnitConverter.ConvertFromKm(ts.Distance)));
            // Null counts count as 0. Rows of every type id in the range are summed, including
            // those with a null id.
            int approvedCount = summaries.Where(ts => ts.TimeRange == timeRange).Sum(ts => (int) (ts.NumberOfApprovedTrips != null ? ts.NumberOfApprovedTrips : 0));
            int unapprovedCount = summaries.Where(ts => ts.TimeRange == timeRange).Sum(ts => (int) (ts.NumberOfNotApprovedTrips != null ? ts.NumberOfNotApprovedTrips : 0));
            Approved = approvedCount.ToString();
            Unapproved = unapprovedCount.ToString();
            // Integer division truncates, and Math.Max keeps an empty range from dividing by zero,
            // which gives "0%". For example, 1 approved and 2 unapproved give 33% and 66%.
            ApprovedPercent = (100 * approvedCount / Math.Max(1, approvedCount + unapprovedCount)).ToString("0") + "%";
            UnapprovedPercent = (100 * unapprovedCount / Math.Max(1, approvedCount + unapprovedCount)).ToString("0") + "%";
            // Duration is read as whole seconds; 5400 gives 1 hour 30 minutes.
            TimeSpan duration = TimeSpan.FromSeconds(summaries.Where(ts => ts.TimeRange == timeRange && ts.TripTypeId == null)
                .Sum(ts => (int) ts.Duration));
            // The total is the sum of the three rounded typed lengths, not a length taken from the
            // null-type rows.
            LengthTotal = LengthP + LengthW + LengthZ;
            Count = summaries.Where(ts => ts.TimeRange == timeRange && ts.TripTypeId == null)
                .Sum(ts => (int)ts.NumberOfTrips);
            // TotalHours is truncated and not wrapped at a day, while Minutes is the 0–59
            // remainder. 27 h 5 min gives 27 and 5.
            DurationHoursTotal = (int) duration.TotalHours;
            DurationMinutesTotal = duration.Minutes;
        }

        public string tripTypeTitleP
        {
            get; private set;
        }

        public string tripTypeTitleW
        {
            get; private set;
        }

        public string tripTypeTitleZ
        {
            get; private set;
        }
    }
}
