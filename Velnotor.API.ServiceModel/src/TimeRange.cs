namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// JSON carries the name, and ServiceStack.Text reads it ignoring case, so for WEEK and Week, or MONTH
    /// and Month, a reader gets the one declared last, the mixed-case one. No member is 0.
    /// </summary>
    public enum TimeRange
    {
        DAY = 1,
        WEEK = 2,
        MONTH = 3,
        All = 4,
        Today = 5,
        Week = 6,
        LastSevenDays = 7,
        Month = 8,
        CurrentMonth = 9,
        SixMonth = 10,
        Year = 11,
        CurrentYear = 12,
        YtdCalendarYear = 13
    }
}
