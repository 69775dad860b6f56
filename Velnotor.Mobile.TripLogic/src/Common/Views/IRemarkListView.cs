/*
 * Remark list contract with a single Dismiss call; unlike the other views, it does not extend
 * IView.
 */
namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IRemarkListView
    {
        void Dismiss();
    }
}
