/*
 * Email entry screen that moves on to email verification.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IEnterEmailView : IView
    {
        void NavigateToVerifyEmail();
    }
}
