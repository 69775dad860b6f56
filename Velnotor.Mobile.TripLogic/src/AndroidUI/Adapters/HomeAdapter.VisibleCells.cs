using System.Collections.Generic;
using Velnotor.Mobile.Common;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public partial class HomeAdapter
    {
        /// <summary>
        /// Rebuilds the menu: Dashboard and My trips always, then each optional screen that is
        /// shown. HomeView matches a tapped row by its title, and a row with no match opens
        /// the location screen.
        /// </summary>
        public void SetVisibleCells(bool drivingStyle, bool myCar, bool location, bool export)
        {
            var newTitles = new List<string> { Words.Dashboard, Words.MyTrips };
            var newIcons = new List<int> { Resource.Drawable.ic_menu_dashboard, Resource.Drawable.ic_menu_trips };
            if (drivingStyle)
            {
                newTitles.Add(Words.MyDrivingStyle);
                newIcons.Add(Resource.Drawable.ic_menu_drivingstyle);
            }
            if (myCar)
            {
                newTitles.Add(Words.MyCar);
                newIcons.Add(Resource.Drawable.ic_menu_mycar);
            }
            if (location)
            {
                newTitles.Add(Words.FindMyCar);
                newIcons.Add(Resource.Drawable.ic_menu_location);
            }
            if (export)
            {
                newTitles.Add(Words.Export);
                newIcons.Add(Resource.Drawable.ic_menu_export);
            }
            titles = newTitles;
            icons = newIcons;
            NotifyDataSetChanged();
        }
    }
}
