/*
 * Declares the account registration calls (email verification request, code check, personal
 * details, account creation), the registration state they share, and a token request by username
 * and password.
 */
using Velnotor.API.Security.Client;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IAccountRegistrationService : IService
    {
        // Registration API calls
        void RequestEmailVerification(string email, string company, string password = null);
        void VerifyEmail(string code);
        void SavePersonalDetails(bool male, string nameF, string nameT, string nameL, string phoneNumber);
        void CreateAccount(string password, string oldPassword = null, Session currentSession = null);

        // Registration state
        string Username { get; set; }
        /// <summary>
        /// Company has only a getter, so through this interface callers can set Username but not
        /// Company.
        /// </summary>
        string Company { get; }

        Token RequestToken(string username, string password);
    }
}
