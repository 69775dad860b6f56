namespace Velnotor.Mobile.Common.Views
{
	public interface IEnterPinView : IView
	{
		/// Updates the view's vehicle license plate
		/// <param name="value">The license plate to set</param>
		void SetLicensePlate(string value);

		/// Let view erase pin
		void ErasePin();

		/// If user tries to proceed with forgot pin ask for confirmation
		void AskToConfirmForgotPin();

		/// Navigate to enter credentials view
		void NavigateToEnterCredentials();

		///Navigate to the dashboard
		void NavigateToDashboard();

		///Navigate to the triplist (when no trip selected)
		void NavigateToTripList();

		/// Navigate to attach vehicle view
		void NavigateToAttachVehicle();

		/// Navigate to select dealer view
		void NavigateToSelectDealer();
	}
}
