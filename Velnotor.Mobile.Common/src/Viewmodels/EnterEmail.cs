/*
 * Starts sign-up by checking the email address roughly. On a background task it makes a random
 * temporary password, stores it in the shared helper for the password screen, asks the service to
 * send a verification email, and opens the verify-email screen.
 */
using System;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class EnterEmail : BaseViewModel
    {
        private IAccountRegistrationService service;
        private AccountCreationHelper accountCreationHelper;

        public EnterEmail(IEnterEmailView v, IAccountRegistrationService s, TaskManager m = null) : base (v, m)
        {
            this.View = v;
            this.service = s;
            accountCreationHelper = DependencyProvider.AccountCreationHelper;
        }

        public IEnterEmailView View { get; set; }

        public void SendVerificationCode(string email, string company)
        {
            // This only needs an '@' and a '.' somewhere, so "a.b@c" passes and "a@b" fails.
            if (string.IsNullOrEmpty(email) || !email.Contains("@") || !email.Contains("."))
            {
                View.NotifyUser(string.Empty, Words.EmailInvalid);
                return;
            }

            TaskManager.StartNew(()=>
            {
                try
                {
                    View.IndicateBackgroundTaskRunning();
                    // Each call makes a new GUID and overwrites any earlier temporary password, so
                    // only the latest request matches later steps.
                    var tempPassword = Guid.NewGuid().ToString();
                    accountCreationHelper.TemporaryPassword = tempPassword;
                    service.RequestEmailVerification(email, company, tempPassword);
                    View.DismissBackgroundTaskRunning();
                    View.NavigateToVerifyEmail();
                }
                catch (CredentialsInvalidException e)
                {
                    View.NotifyUser(string.Empty, Words.EmailInvalid);
                    CommonLogger.Log(e);
                }
                catch (Exception e)
                {
                    HandleCommonExceptions(e, View, null);
                }
                View.DismissBackgroundTaskRunning();
            });
        }
    }
}
