/*
 * Runs a sign-up in steps against the server. RequestEmailVerification stores the e-mail address
 * and company and asks for a code. VerifyEmail checks that code for the same address and company.
 * SavePersonalDetails normalises the name and phone locally, with no server call. CreateAccount
 * then posts everything gathered in one request. The steps pass data through static fields, so
 * they must run in that order and every instance sees the same values, while RequestToken stands
 * apart and fetches a token using the endpoint and credentials in the settings.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Exceptions;
using ServiceStack;
using System;
using System.Net;
using System.Net.Http;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class AccountRegistrationService : ServiceBase, IAccountRegistrationService
    {
        /// <summary>
        /// These fields are static, so they outlive any one instance and are overwritten by the
        /// next call to the step that sets them. CreateAccount sends whatever they hold at that
        /// moment, including null for any step not yet run.
        /// </summary>
        static string emailAddress;
        static string companyName;
        static string authenticationCode;
        static Gender gender;
        static string firstName;
        static string lastName;
        static string phone;

        /// <summary>
        /// Kept for RequestToken, which reads the endpoint, client id, shared secret and scope from
        /// it.
        /// </summary>
        ServerSettings settings;

        public AccountRegistrationService(ServerSettings settings) : base(settings)
        {
            this.settings = settings;
        }

        #region IAccountRegistrationService implementation

        public void RequestEmailVerification(string email, string company, string password = null)
        {
            emailAddress = email;
            companyName = company;

            try
            {
                SignUpAuthenticationCodeRequest request = new SignUpAuthenticationCodeRequest
                {
                    EmailAddress = email,
                    CompanyName = company,
                    Password = password
                };

                GetClient("").Post(request);
            }
            catch (WebServiceException e)
            {
                // A 400 reply becomes CredentialsInvalidException wrapping the original. Every
                // other WebServiceException is rethrown with its stack intact.
                if (e.StatusCode == (int)HttpStatusCode.BadRequest)
                {
                    throw new CredentialsInvalidException("Invalid e-mail address", e);
                }
                else
                {
                    throw;
                }
            }
        }

        public void VerifyEmail(string code)
        {
            // The code is stored before the request, so CreateAccount still sends it even when
            // verification fails.
            authenticationCode = code;

            try
            {
                // Uses the address and company stored by RequestEmailVerification, which are null
                // if that step has not run.
                SignupVerifyAuthenticationCodeRequest request = new SignupVerifyAuthenticationCodeRequest
                {
                    EmailAddress = emailAddress,
                    CompanyName = companyName,
                    AuthenticationCode = code
                };

                GetClient("").Get(request);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new CredentialsInvalidException("Invalid e-mail address/token combination", e);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Example: nameF " Ann ", nameT "van" and nameL " Berg" give firstName "Ann" and lastName
        /// "van Berg". With nameT empty, "" + " " + "Berg" trims to "Berg". A null argument throws
        /// from Trim.
        /// </summary>
        public void SavePersonalDetails(bool male, string nameF, string nameT, string nameL, string phoneNumber)
        {
            gender = male ? Gender.Male : Gender.Female;
            firstName = nameF.Trim();
            lastName = (nameT.Trim() + " " + nameL.Trim()).Trim();
            phone = phoneNumber.Trim();

            // Caps the names by cutting the tail: a first name of 20 characters keeps characters 0
            // to 15, and a last name keeps at most 32.
            if (firstName.Length > 16)
            {
                firstName = firstName.Substring(0, 16);
            }

            if (lastName.Length > 32)
            {
                lastName = lastName.Substring(0, 32);
            }
        }

        public void CreateAccount(string password, string oldPassword = null, Session currentSession = null)
        {
            SignupCreateUserRequest request = new SignupCreateUserRequest
            {
                EmailAddress = emailAddress,
                CompanyName = companyName,
                AuthenticationCode = authenticationCode,
                Gender = gender,
                Password = password,
                OldPassword = oldPassword,
                FirstName = firstName,
                SurName = lastName,
                PhoneNumber = phone
            };

            // A null currentSession gives the client a null token; otherwise its access token is
            // used. No WebServiceException is caught here, so errors reach the caller.
            MyCarAppJsonServiceClient client = GetClient(currentSession?.AccessToken);
            client.Post(request);
        }

        #endregion

        #region IService implementation

        public string Username
        {
            get
            {
                return emailAddress;
            }
            set
            {
                // Changing Username changes the address that later steps send.
                emailAddress = value;
            }
        }

        public string Company
        {
            get 
            {
                // Before RequestEmailVerification has stored a company, this returns an empty
                // string rather than null.
                if (companyName == null)
                {
                    return "";
                }
                else
                {
                    return companyName;    
                }
            }
        }

        #endregion

        public Velnotor.API.Security.Client.Token RequestToken(string username, string password)
        {
            Velnotor.API.Security.Client.TokenRequestor requestor = new Velnotor.API.Security.Client.TokenRequestor(settings.OAuthEndPoint, settings.ClientId, settings.SharedSecret);
            Velnotor.API.Security.Client.Token token = new Velnotor.API.Security.Client.Token();
            // Passes ServerSettings.PonCompanyName as the company, not the stored companyName, and
            // returns the token written through the out parameter.
            requestor.TryRequestTokenCredentials(new Velnotor.API.Security.Client.Credentials(username, password, ServerSettings.PonCompanyName), settings.AuthScope, out token);

            return token;
        }
    }
}
