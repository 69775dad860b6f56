/*
 * Shows the privacy statement, and on acceptance moves to the email entry screen.
 */
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class PrivacyStatement : BaseViewModel
    {
        public PrivacyStatement(IPrivacyStatementView v, TaskManager m = null) : base (v, m)
        {
            this.View = v;
        }
            
        public IPrivacyStatementView View { get; set; }

        public void Accept()
        {
            this.View.NavigateToEnterEmail();
        }
    }
}
