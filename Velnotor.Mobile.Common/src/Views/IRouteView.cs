/*
 * Route map: draws one route or several with a list of speeding flags, marks a titled origin and
 * destination, and zooms to points.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Views
{
    public interface IRouteView : IView
    {
        void SetRoute(List<Coordinate> coordinates);
        void SetRoutes(List<List<Coordinate>> routes, List<bool> speeding);
        void SetOrigin(Coordinate c, string title);
        void SetDestination(Coordinate c, string title);
        void ZoomTo(List<Coordinate> coordinates);
    }
}
