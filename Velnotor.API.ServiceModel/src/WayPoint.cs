/*
 * One passed point of a trip: position, passing time, speed and the Sequence that the mobile Route
 * sorts by.
 */
using System;

namespace Velnotor.API.ServiceModel
{
    public class WayPoint : CommonDtoBase<WayPoint>
    {
        public ulong Id { get; set; }
        public uint Sequence { get; set; }
        public Coordinate Coordinate { get; set; }
        public DateTimeOffset PassedTimestamp { get; set; }
        public int Speed { get; set; }
    }
}
