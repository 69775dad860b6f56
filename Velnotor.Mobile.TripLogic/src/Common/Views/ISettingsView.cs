/*
 * Settings screen contract: preset the private km and default choices, navigate, dismiss, or reset
 * application state.
 */
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface ISettingsView : IView
    {
        void Dismiss();

        void ShowPasswordPolicy();

        void SetPrivateKmInfo(bool showPrivateKm, decimal privateKmLimit);

        /// <summary>
        /// The default trip type and distance unit are passed as integer indexes, not as values.
        /// </summary>
        void SetDefaultTripType(int tripTypeIndex);

        void SetDefaultDistanceUnit(int distanceUnitIndex);

        void NavigateToChangePassword();

        void NavigateToEnterCredentials();
        void ResetApplicationState();
    }
}
