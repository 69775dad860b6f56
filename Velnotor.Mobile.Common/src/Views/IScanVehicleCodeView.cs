/*
 * Code scanning screen that moves on to mileage verification.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IScanVehicleCodeView : IView
    {
        void NavigateToVerifyMileage();
    }
}
