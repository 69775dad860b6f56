using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// Which trips the trip list shows. A new filter shows every trip type, trips with and without
    /// a remark, and approved and unapproved trips of every approval level.
    /// </summary>
    public class TripFilter
    {
        private readonly List<TripType> tripTypes;
        private readonly List<ApprovalLevel> approvalLevels;

        public TripFilter(List<TripType> tripTypes, List<ApprovalLevel> approvalLevels)
        {
            this.tripTypes = tripTypes;
            this.approvalLevels = approvalLevels;
            ShowTripTypes = new List<TripType>(tripTypes);
            ShowApproved = new List<ApprovalLevel>(approvalLevels);
            ShowUnapproved = new List<ApprovalLevel>(approvalLevels);
            ShowWithRemark = true;
            ShowWithoutRemark = true;
        }

        public bool ShowMapView { get; set; }
        public bool ShowWithRemark { get; set; }
        public bool ShowWithoutRemark { get; set; }
        public List<TripType> ShowTripTypes { get; private set; }
        public List<ApprovalLevel> ShowApproved { get; private set; }
        public List<ApprovalLevel> ShowUnapproved { get; private set; }

        public bool ShowTripType(TripType tripType)
        {
            return ShowTripTypes.Exists(t => t.Id == tripType.Id);
        }

        public bool ShowApprovalLevel(int level, bool approved)
        {
            return (approved ? ShowApproved : ShowUnapproved).Exists(al => al.Level == level);
        }

        /// <summary>
        /// A filter that can show no trip at all is not valid.
        /// </summary>
        public bool IsValid()
        {
            return ShowTripTypes.Any() && (ShowWithRemark || ShowWithoutRemark)
                && (!approvalLevels.Any() || ShowApproved.Any() || ShowUnapproved.Any());
        }

        /// <summary>
        /// True when some trips are left out.
        /// </summary>
        public bool IsActive()
        {
            return ShowTripTypes.Count < tripTypes.Count || !ShowWithRemark || !ShowWithoutRemark
                || ShowApproved.Count < approvalLevels.Count || ShowUnapproved.Count < approvalLevels.Count;
        }

        /// <summary>
        /// Trips whose approval level is none of the driver's levels are not filtered on approval.
        /// </summary>
        public List<TripSummary> Apply(List<TripSummary> summaries)
        {
            return summaries.Where(ts => ShowTripType(ts.TripType)
                && (string.IsNullOrWhiteSpace(ts.Remarks) ? ShowWithoutRemark : ShowWithRemark)
                && (!approvalLevels.Exists(al => al.Level == ts.Trip.ApprovalState.Level)
                    || ShowApprovalLevel(ts.Trip.ApprovalState.Level, ts.Trip.ApprovalState.Approved))).ToList();
        }
    }
}
