using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// The driven route of a trip, built from its waypoints in sequence order.
    /// </summary>
    public class Route
    {
        public Route(IEnumerable<API.ServiceModel.WayPoint> wayPoints)
        {
            var points = (wayPoints ?? Enumerable.Empty<API.ServiceModel.WayPoint>())
                .OrderBy(w => w.Sequence).Select(w => WayPoint.FromDto(w)).ToList();
            Coordinates = points.Select(p => p.Coordinate).ToList();
            Origin = points.FirstOrDefault();
            Destination = points.LastOrDefault();
            Speeding = points.Any(p => p.Speeding);
            // A new segment starts where the speeding state changes; it begins at the last point
            // of the previous one, so the drawn lines join up.
            RouteSegments = new List<RouteSegment>();
            List<Coordinate> segment = null;
            for (var i = 0; i < points.Count; i++)
            {
                if (segment == null || points[i].Speeding != points[i - 1].Speeding)
                {
                    segment = segment == null ? new List<Coordinate>() : new List<Coordinate> { segment.Last() };
                    RouteSegments.Add(new RouteSegment(segment, points[i].Speeding));
                }
                segment.Add(points[i].Coordinate);
            }
        }

        /// <summary>
        /// A route needs at least an origin and a destination to be drawn.
        /// </summary>
        public bool Valid => Coordinates.Count > 1;

        public bool Speeding { get; private set; }
        public List<RouteSegment> RouteSegments { get; private set; }
        public List<Coordinate> Coordinates { get; private set; }
        public WayPoint Origin { get; private set; }
        public WayPoint Destination { get; private set; }
    }
}
