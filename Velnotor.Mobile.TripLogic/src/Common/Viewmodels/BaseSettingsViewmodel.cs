/*
 * Lets the user change their password from a settings screen. ChangePassword runs the change
 * through the TaskManager, shows a busy indicator, and maps each outcome to feedback on the view:
 * success, rejected old password, policy violation, or a shared handler for everything else.
 * ShowChangePassword passes the driver's demo-account flag to DoIfNotInDemoMode along with the
 * navigation step.
 */
using System;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public abstract class BaseSettingsViewmodel : BaseViewModel
    {
        private readonly Driver driver;
        private readonly ICredentialStore credStore;

        /// <summary>
        /// The view goes to the base class and is also kept in View, so the background work here
        /// reaches it without a cast.
        /// </summary>
        protected BaseSettingsViewmodel(Driver d, ICredentialStore cs, Views.ISettingsView v, TaskManager m = null) : base(v, m)
        {
            driver = d;
            credStore = cs;
            View = v;
        }

        public Views.ISettingsView View { get; set; }

        public void ChangePassword(string oldPassword, string newPassword)
        {
            TaskManager.StartNew(() =>
            {
                View.IndicateBackgroundTaskRunning();
                try
                {
                    driver.ChangePassword(oldPassword, newPassword);
                    View.DismissBackgroundTaskRunning();
                    View.NotifyUser(string.Empty, Words.PasswordSuccessfullyChanged);
                }
                catch (CredentialsInvalidException)
                {
                    View.DismissBackgroundTaskRunning();
                    View.NotifyUser(string.Empty, Words.PasswordInvalid);
                }
                catch (ArgumentException)
                {
                    View.DismissBackgroundTaskRunning();
                    View.ShowPasswordPolicy();
                }
                catch (Exception e)
                {
					// Must stay last, because a general Exception catch placed earlier would
					// shadow the specific cases above.
					HandleCommonExceptions(e, View, driver);
                }
            });
        }

        public void ShowChangePassword()
        {
            DoIfNotInDemoMode(View, driver.IsDemoAccount, View.NavigateToChangePassword);
        }
    }
}
