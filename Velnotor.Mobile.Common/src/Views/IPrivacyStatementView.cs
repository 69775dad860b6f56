/*
 * Privacy statement screen that moves on to email entry.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IPrivacyStatementView : IView
    {
        void NavigateToEnterEmail();
    }
}
