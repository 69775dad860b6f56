/*
 * Simulates account registration without a server. The e-mail and company passed to
 * RequestEmailVerification are kept in static fields, so every instance shares them. They are read
 * back through Username and Company. Only the verification code "123456" is accepted, and the
 * other operations do nothing.
 */
using System;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.API.Security.Client;
using Velnotor.Mobile.Common.Exceptions;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public class AccountRegistrationServiceStub : IAccountRegistrationService
	{
		/// <summary>
		/// Static, so a value stored through one instance is seen by all instances; Username can
		/// also overwrite it.
		/// </summary>
		static string emailAddress;

		static string companyName;

		public AccountRegistrationServiceStub (ServerSettings settings)
		{
		}

		/// <summary>
		/// Stores both values before validating, so they are kept even when the address is
		/// rejected; password is not used.
		/// </summary>
		public void RequestEmailVerification (string email, string company, string password = null)
		{
			emailAddress = email;
			companyName = company;
			if (!ValidEmail (email))
				throw new CredentialsInvalidException ();
		}

		public Token RequestToken(string username, string password)
		{
			return null;
		}

		public void VerifyEmail (string code)
		{
			// Any other code, null included, is rejected with CredentialsInvalidException.
			if (code != "123456")
				throw new CredentialsInvalidException ();
		}

		public void SavePersonalDetails (bool male, string nameF, string nameT, string nameL, string phoneNumber)
		{
		}

		public void CreateAccount (string password, string oldPassword = null, Session currentSession = null)
		{
		}

		public string Username {
			get { return emailAddress ; }
			set { emailAddress = value;}
		}

		public string Company {
			get { return companyName ; }
		}

		private bool ValidEmail (string email)
		{
			return !string.IsNullOrEmpty (email) 
				&& email.Contains ("@")
				&& email.Contains (".") 
				&& email.IndexOf ("@") < email.LastIndexOf (".");
		}

	}
}
