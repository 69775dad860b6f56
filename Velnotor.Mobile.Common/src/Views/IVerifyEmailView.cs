namespace Velnotor.Mobile.Common.Views
{
    /// <summary>
    /// Verify email view.
    /// </summary>
    public interface IVerifyEmailView : IView
    {
        void EraseInput();
        /// <summary>
        /// EraseInput clears the code after a rejected verification.
        /// </summary>
        void NavigateToEnterPersonalDetails();
    }
}
