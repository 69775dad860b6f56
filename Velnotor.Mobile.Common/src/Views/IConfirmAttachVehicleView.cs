/*
 * Vehicle confirmation screen: shows details as strings, marks the vehicle already attached, and
 * navigates to dealer selection.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IConfirmAttachVehicleView : IView
    {
        void SetVehicleInfo(string brandAndModel, string colour, string year, string fuelType, string licensePlate);
        void SetAlreadyAttached(bool whether);
        void NavigateToSelectDealer();
    }
}
