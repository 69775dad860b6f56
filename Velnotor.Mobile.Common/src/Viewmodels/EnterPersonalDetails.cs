/*
 * Checks that the first name, last name and phone number are not blank; nameT is not checked. It
 * then saves the details through the registration service on the calling thread and opens the
 * create-password screen.
 */
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class EnterPersonalDetails : BaseViewModel
    {
        private IAccountRegistrationService service;

        public EnterPersonalDetails(IEnterPersonalDetailsView v, IAccountRegistrationService s, TaskManager m = null) : base (v, m)
        {
            this.View = v;
            this.service = s;
        }

        public IEnterPersonalDetailsView View { get; set; }

		public void SaveDetails(bool male, string nameF, string nameT, string nameL, string phoneNumber)
		{
            // The checks run in order, and only the first failing field is reported.
            if(string.IsNullOrWhiteSpace(nameF))
            {
				View.NotifyUser(string.Empty, string.Format(Words.XMayNotBeLeftBlank, Words.FirstName));
                return;
            }

			if (string.IsNullOrWhiteSpace(nameL))
			{
				View.NotifyUser(string.Empty, string.Format(Words.XMayNotBeLeftBlank, Words.LastName));
				return;
			}

			if (string.IsNullOrWhiteSpace(phoneNumber))
			{
				View.NotifyUser(string.Empty, string.Format(Words.XMayNotBeLeftBlank, Words.TelephoneNumber));
				return;
			}

			service.SavePersonalDetails(male, nameF, nameT, nameL, phoneNumber);
            View.NavigateToCreatePassword();
		}
    }
}
