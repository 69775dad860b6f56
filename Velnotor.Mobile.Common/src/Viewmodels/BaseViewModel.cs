/*
 * Base for view models that run work through a TaskManager and turn failures into notices on an
 * IView. Background work goes through LoadDataInBackground: it shows a busy indicator, runs the
 * action, sends any exception to HandleCommonExceptions, hides the indicator and then runs the
 * optional completion step. HandleCommonExceptions tests exception types in a fixed order, and the
 * first match picks the notice.
 */
using System;
using System.Net;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using ServiceStack;
using Velnotor.API.Security.Client;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public abstract class BaseViewModel
    {
        protected BaseViewModel(IView view, TaskManager manager = null)
        {
            // The view is only checked here, not stored; subclasses keep their own reference.
            if (view == null)
                throw new ArgumentNullException("view");
            // A supplied TaskManager is used as is; otherwise each view model gets its own.
            this.TaskManager = manager ?? new TaskManager();
        }

        public void HandleCommonExceptions(Exception e, IView view, Driver driver = null)
        {
            if (view == null)
                return;

            // The busy indicator is dismissed before any notice, whatever the exception type.
            view.DismissBackgroundTaskRunning();

            // Order matters: a ServerConnectionException, such as the one UpdateVehicle raises for
            // a 500, or a WebException shows unable-to-connect; a 503 WebServiceException leads to
            // the maintenance notice; a 401 logs the driver out, when one is given, and reports no
            // access.
            if (e is ServerConnectionException)
                view.NotifyUser(string.Empty, Words.UnableToConnect);
            else if (e is System.Net.WebException)
                view.NotifyUser(string.Empty, Words.UnableToConnect);
            else if (e is ServiceUnavailableException || e is ServiceNotAvailableException || e is WebServiceException && (e as WebServiceException).StatusCode == (int)HttpStatusCode.ServiceUnavailable)
                view.NotifyServerDownForMaintenance();
            else if (e is UnauthorizedAccessException || e is WebServiceException && (e as WebServiceException).StatusCode == (int)HttpStatusCode.Unauthorized)
            {
                if (driver != null)
                    driver.Logout();
                view.NotifyNoAppAccess();
            }
            else if (e is ParkMobileTokenRevokedException)
                view.NotifyParkMobileTokenRevoked();
            else if (e is ExpiredTokenException)
                view.NotifyTokenExpired();
            else if (e is NotLoggedInException)
                CommonLogger.Log(e);
            else
            {
                // Any type not matched above is logged and shown as a generic error; a
                // NotLoggedInException, checked just before, is logged without telling the user.
                CommonLogger.Log(e);
                view.NotifyUser(string.Empty, Words.AnErrorOccuredTryAgainLater);
            }
        }

        public void DoIfNotInDemoMode(IView view, bool inDemoMode, System.Action doIfNotInDemoMode)
        {
            if(inDemoMode)
                view.NotifyUser(string.Empty, Words.FunctionalityNotAvailableInDemoMode);
            else
                doIfNotInDemoMode();
        }

        #region Background task helpers

        protected TaskManager TaskManager { get; private set; }

        protected void LoadDataInBackground(IView view, System.Action doInBackground, Driver driver)
        {
            LoadDataInBackground(view, doInBackground, null, driver);
        }

        protected void LoadDataInBackground(IView view, System.Action[] doInBackground, Driver driver)
        {
            // Wraps all actions in one background action that waits for them through
            // TaskManager.Wait, so one indicator spans the whole batch.
            LoadDataInBackground(view, () => TaskManager.Wait(doInBackground), null, driver);
        }

        protected void LoadDataInBackground(IView view, System.Action doInBackground, System.Action onComplete, Driver driver)
        {
            TaskManager.StartNew(() => 
            {
                view.IndicateBackgroundTaskRunning();
                try
                {
                    doInBackground();
                }
                catch (Exception e)
                {
                    // The exception is handled and not rethrown, so the dismissal and onComplete
                    // below still run after a failure; the indicator is then dismissed twice.
                    HandleCommonExceptions(e, view, driver);
                }
                view.DismissBackgroundTaskRunning();

                if (onComplete != null)
                    onComplete();
            });
        }

        /// <summary>
        /// Any exception thrown while updating the view is logged and swallowed, so a failed view
        /// update never stops the caller.
        /// </summary>
        protected void TryUpdateView(System.Action updateView)
        {
            try
            {
                updateView();
            }
            catch (Exception e)
            {
                CommonLogger.Log(e);
            }
        }

        #endregion
    }
}
