/*
 * Draws a trip's route on a map view. If route data is missing or invalid, nothing is drawn.
 * Depending on a stored preference, the route is drawn as speeding-marked segments or as one line.
 * It also adds origin and destination markers and zooms to the route. The file also holds Section,
 * a header plus a list that can collapse, with an optional typed key.
 */
using System.Collections.Generic;
using System.Linq;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class RouteViewmodel : BaseViewModel
    {
        private readonly Trip trip;

        public RouteViewmodel(Trip trip, IRouteView view, TaskManager manager = null) : base(view, manager)
        {
            this.trip = trip;
            this.View = view;
        }

        public IRouteView View { get; set;}

        public void DisplayRoute()
        {
            var route = this.trip.Route;

            if (route != null && route.Valid)
            {
                // Segments are used only when the user setting is on and the route has speeding.
                // The two lists match by index, one speeding flag per segment's coordinates.
                if (trip.Driver.CurrentSession.CredentialStore.GetShowSpeedingOnMap() && route.Speeding)
                {
                    View.SetRoutes(route.RouteSegments.Select(s=> s.Coordinates).ToList(),
                        route.RouteSegments.Select(s => s.Speeding).ToList());
                }
                else
                {
                    View.SetRoute(route.Coordinates);
                }
                // The formatted address is preferred, and the location's display string is used
                // when it is null.
                View.SetOrigin(route.Origin.Coordinate, trip.FormattedOrigin ?? trip.Origin.ToDisplayableString());
                View.SetDestination(route.Destination.Coordinate, trip.FormattedDestination ?? trip.Destination.ToDisplayableString());
                // Both branches zoom to the route's full coordinate list.
                View.ZoomTo(route.Coordinates);
            }
        }
    }

    public class Section<TItemViewModel>
    {
        bool expanded = true;

        public List<TItemViewModel> Items { get; set; }
        /// <summary>
        /// When collapsed, each read returns a new empty list; Items itself is left as it is.
        /// </summary>
        public List<TItemViewModel> VisibleItems => expanded ? Items : new List<TItemViewModel>();

        public string Header { get; private set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; }
        }

        public Section(IEnumerable<TItemViewModel> items, string header)
        {
            // The items are copied into a new list, so later changes to the source sequence do not
            // show here.
            this.Items = items.ToList();
            this.Header = header;
        }
    }

    /// <summary>
    /// Adds a key to the section, for callers that need to find a section by value.
    /// </summary>
    public class Section<TItemViewModel, Tkey> : Section<TItemViewModel>
    {
        public Tkey Key { get; private set; }

        public Section(IEnumerable<TItemViewModel> items, string header, Tkey key) : base(items, header)
        {
            this.Key = key;
        }
    }
}
