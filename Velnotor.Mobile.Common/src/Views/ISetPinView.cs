namespace Velnotor.Mobile.Common.Views
{
	/// Interface for SetPinView classes
	public interface ISetPinView : IView
	{
		///Let view erase pins
		void ErasePins();

		/// Updates Bool to set textfield visibility
		/// <param name="pin1">To belongs to the first pin</param>
		/// <param name="pin2">To belongs to the second pin</param>
		void SetVisibleTextField(bool pin1, bool pin2);

		/// Updates description text under the edit text
		// <param name="d">Description, can be a descriptive pin input or an error message</param>
		void SetDescription(string d);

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
