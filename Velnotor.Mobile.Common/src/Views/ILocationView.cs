/*
 * Map screen for a vehicle's location: draws a titled marker, shows the distance and wheel clamp
 * state, toggles satellite mode, zooms to points and opens directions.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Views
{
    public interface ILocationView : IView
    {
        void NavigateToDirections(Coordinate c);
        void SetSatelliteMode(bool satelliteMode);
        void DrawMarker(Coordinate c, string title);
        void SetDistanceToCar(string value);
        void SetWheelClamp(bool value);
        void ZoomTo(List<Models.Coordinate> coordinates);
    }
}
