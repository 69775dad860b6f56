/*
 * Mileage screen: erases entered input or moves on to confirmation.
 */
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Views
{
    public interface IVerifyMileageView : IView
    {
        void EraseInput();
        void NavigateToConfirmAttachVehicle();
    }
}
