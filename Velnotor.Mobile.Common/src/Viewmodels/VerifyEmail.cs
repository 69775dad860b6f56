/*
 * Checks an email verification code on a background task. When the service accepts it, the
 * service's username is recorded as the verified address in the shared account-creation helper,
 * and the view moves to personal details. A null or empty code returns at once without calling the
 * service.
 */
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;
using System;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class VerifyEmail: BaseViewModel
    {
		IAccountRegistrationService service;
		AccountCreationHelper accountCreationHelper;
		ICredentialStore credentialsStore;

		public VerifyEmail (IVerifyEmailView v, IAccountRegistrationService s, TaskManager m = null) : base (v, m)
		{
			View = v;
			service = s;
			accountCreationHelper = DependencyProvider.AccountCreationHelper;
			credentialsStore = DependencyProvider.CredentialStore;
		}

		public IVerifyEmailView View { get; set; }

		public void VerifyCode(string code) 
		{
			if (string.IsNullOrEmpty(code)) {
				return;
			}

			TaskManager.StartNew (() => 
			{
				try 
				{
					View.IndicateBackgroundTaskRunning();
					service.VerifyEmail(code);
					accountCreationHelper.VerifiedEmailAddress = service.Username;			
					View.DismissBackgroundTaskRunning ();
					View.NavigateToEnterPersonalDetails ();
				} 
				catch (CredentialsInvalidException c) 
				{
					View.NotifyUser (string.Empty, Words.EmailVerificationCodeInvalid);
					View.EraseInput ();
					CommonLogger.Log (c);
				}
				catch (Exception e)
				{
					View.EraseInput ();
					HandleCommonExceptions (e, View, null);
				}
				View.DismissBackgroundTaskRunning ();
			});
		}
    }
}
