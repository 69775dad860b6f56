/*
 * Home menu contract: nine navigation targets, flags for four optional menu cells, and a reset of
 * application state.
 */
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IHomeView : IView
    {
        void NavigateToDashboard();

        void NavigateToTripList();

        void NavigateToDrivingStyle();

        void NavigateToMyCar();

        void NavigateToLocation();

        void NavigateToExport();

        void NavigateToEnterCredentials();

        void NavigateToInfo();

        void NavigateToSettings();

        /// <summary>
        /// These four flags are a subset of those that IDashboardView.SetVisibleCells takes.
        /// </summary>
        void SetVisibleCells(bool drivingStyle, bool myCar, bool location, bool export);
        void ResetApplicationState();
    }
}
