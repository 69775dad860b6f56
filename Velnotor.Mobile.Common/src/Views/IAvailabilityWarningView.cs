/*
 * Screen contract that navigates to the privacy statement or to email entry.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IAvailabilityWarningView : IView
    {
        void NavigateToPrivacyStatement();
        void NavigateToEnterEmail();
    }
}
