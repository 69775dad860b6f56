/*
 * Export screen contract whose one callback reports a successful export.
 */
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IExportView : IView
    { 
        void ShowSuccessMessage();
    }
}
