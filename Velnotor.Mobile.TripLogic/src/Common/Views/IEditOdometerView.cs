/*
 * Odometer screen contract: read and write the value, mark pending changes, return to the
 * dashboard.
 */
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IEditOdometerView : IView
    {
        decimal Odometer { get; set; }

        void NavigateToDashboard();

        bool ChangesPending { set; }
    }
}
