/*
 * Login screen: clears the password or navigates to the warning, dashboard or trips.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IEnterCredentialsView : IView
    {
        void ClearPassword();
        void NavigateToAvailabilityWarning();
        void NavigateToDashboard();
        void NavigateToTripList();
    }
}
