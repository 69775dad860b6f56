namespace Velnotor.Mobile.Common.Views
{
	public interface IChangePinView : IView
	{
		/// Updates the view's vehicle license plate
		/// <param name="value">The license plate to set</param>
		void SetLicensePlate(string value);

		/// Updates Bool to set textfield visibility
		void SetVisibleTextField(bool old, bool new1, bool new2);

		/// Updates description text under the edit text
		// <param name="d">Description, can be a descriptive pin input or an error message</param>
		void SetDescription(string d);

		/// Let view erase pin on changepin screen
		void ErasePins();

		/// Navigate to entercredentials view
		void NavigateToEnterCredentials();

		/// Navigate to settings view
		void NavigateToSettings();
	}
}
