using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    /// <summary>
    /// The summary range that the dashboard's trips cell shows: this month.
    /// </summary>
    public static class TripLogicServiceTimeRange
    {
        public const TimeRange TOTAL = TimeRange.CurrentMonth;
    }
}
