/*
 * A view model that forwards the user past the availability warning, sending its view either to
 * the privacy statement screen or to email entry, depending on the flag passed to Continue.
 */
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class AvailabilityWarning : BaseViewModel
    {
        public AvailabilityWarning(IAvailabilityWarningView v) : base(v)
        {
            View = v;
        }

        public IAvailabilityWarningView View
        {
            get;
            set;
        }

        public void Continue(bool showPrivacyStatementScreen)
        {
            if (showPrivacyStatementScreen)
            {
                View.NavigateToPrivacyStatement();
            }
            else
            {
                View.NavigateToEnterEmail();
            }
        }
    }
}
