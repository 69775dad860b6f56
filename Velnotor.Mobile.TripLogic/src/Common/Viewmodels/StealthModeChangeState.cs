/*
 * Three stealth mode transition states, passed to IDashboardView.SetStealthMode.
 */
namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public enum StealthModeChangeState { NO_CHANGE, CHANGING, CHANGING_SLOW };
}
