/*
 * Rounds date-time values to multiples of a TimeSpan using integer tick arithmetic. The
 * DateTimeOffset overloads round local clock ticks and keep the original offset.
 */
using System;

namespace Velnotor.Mobile.Common.Util
{
    public static class DateTimeExtensions
    {
        public static DateTime RoundUp(this DateTime dt, TimeSpan d)
        {
            // Ceiling division: with d = 15 min, 09:07 becomes 09:15 and 09:15 stays. A zero span
            // throws DivideByZeroException, and the result's Kind is Unspecified.
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks);
        }

        public static DateTime RoundDown(this DateTime dt, TimeSpan d)
        {
            // Truncates: with d = 15 min, 09:14 becomes 09:00.
            return new DateTime(dt.Ticks / d.Ticks * d.Ticks);
        }

        public static DateTimeOffset RoundUp(this DateTimeOffset dt, TimeSpan d)
        {
            return new DateTimeOffset((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks, dt.Offset);
        }

        public static DateTimeOffset RoundDown(this DateTimeOffset dt, TimeSpan d)
        {
            return new DateTimeOffset(dt.Ticks / d.Ticks * d.Ticks, dt.Offset);
        }

        public static DateTimeOffset RoundToNearestMinute(this DateTimeOffset dt)
        {
            // Initial values: 09:00:44 (10:00 used if 30 seconds are added) --> 1st step: 09:01:14  --> 2nd step: 09:01:00
            // Initial values: 09:00:29 (10:00 used if 30 seconds are added) --> 1st step: 09:00:29  --> 2nd step: 09:00:00
            if (dt.Second >= 30)
            {
                // AddSeconds carries into the next minute, hour or day before the fields are read,
                // so 23:59:45 becomes 00:00 of the next day.
                dt = dt.AddSeconds(30);
            }

            // Seconds and milliseconds are dropped.
            return new DateTimeOffset(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0, dt.Offset);
        }
    }
}
