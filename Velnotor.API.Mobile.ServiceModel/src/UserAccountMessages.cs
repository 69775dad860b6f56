/*
 * Account requests with no reply body: changing a password, resetting a password, sending a user
 * name, and three sign-up steps. The sign-up steps request an authentication code, verify it, and
 * create the user. Each sign-up request identifies the account by EmailAddress and CompanyName.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/users/changepassword", "POST")]
    public sealed class ChangePasswordRequest : IReturnVoid
    {
        /// <summary>
        /// Both passwords and a refresh token travel together in the POST body.
        /// </summary>
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string RefreshToken { get; set; }
        public override string ToString()
        {
            // Prints only the class name, so none of the fields appear in the text.
            return "ChangePasswordRequest";
        }
    }
    
    [Route("/users/resetpassword", "POST")]
    public sealed class ResetPasswordRequest : IReturnVoid
    {
        public string EmailAddress { get; set; }
        public string CompanyName { get; set; }

        public override string ToString()
        {
            return string.Format("ResetPasswordRequest: '{0}', '{1}'", EmailAddress, CompanyName);
        }
    }

    [Route("/users/sendusername", "POST")]
    public sealed class SendUserNameRequest : IReturnVoid
    {
        public string EmailAddress { get; set; }
        public string CompanyName { get; set; }

        public override string ToString()
        {
            return string.Format("SendUserNameRequest: '{0}', '{1}'", EmailAddress, CompanyName);
        }
    }

    /// <summary>
    /// First sign-up step: sends the email address, company and password to
    /// /users/signup/authenticationcode.
    /// </summary>
    [Route("/users/signup/authenticationcode", "POST")]
    public class SignUpAuthenticationCodeRequest : IReturnVoid
    {
        public string EmailAddress { get; set; }
        public string CompanyName { get; set; }
        public string Password { get; set; }

        public override string ToString()
        {
            // Fmt is ServiceStack's string.Format wrapper; the password is not among the printed
            // values.
            return "[SignUpAuthenticationCodeRequest: {0}, {1}]".Fmt(EmailAddress, CompanyName);
        }
    }

    /// <summary>
    /// Creates the account from the authentication code and the profile fields.
    /// </summary>
    [Route("/users/signup/create", "POST")]
    public class SignupCreateUserRequest : IReturnVoid
    {
        public string EmailAddress { get; set; }
        public string CompanyName { get; set; }
        public string AuthenticationCode { get; set; }
        public Gender Gender { get; set; }
        public string Password { get; set; }
        public string OldPassword { get; set; }
        public string FirstName { get; set; }
        public string SurName { get; set; }
        public string PhoneNumber { get; set; }

        public override string ToString()
        {
            return "[SignupCreateUserRequest: {0}, {1}, {2}, {3}]".Fmt(EmailAddress, CompanyName, FirstName, SurName);
        }
    }

    /// <summary>
    /// GET check of an authentication code against an email address and a company. It has no
    /// ToString override.
    /// </summary>
    [Route("/users/signup/verifyauthcode", "GET")]
    public class SignupVerifyAuthenticationCodeRequest : IReturnVoid
    {
        public string EmailAddress { get; set; }
        public string CompanyName { get; set; }
        public string AuthenticationCode { get; set; }
    }
}
