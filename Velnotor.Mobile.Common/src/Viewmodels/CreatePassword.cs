/*
 * Handles the last step of account sign-up. It first checks that the two passwords match and meet
 * the strength rules. Then, on a background task, it gets a token with the temporary password,
 * creates the account, registers the driver and stores the username and company. It finishes by
 * initialising the driver with a new authorised session and trip, vehicle and drive-assist
 * services, and opens PIN setup. The verified email and temporary password come from the shared
 * DependencyProvider.AccountCreationHelper, so earlier screens must fill it before this class is
 * built.
 */
using System.Linq;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class CreatePassword : BaseViewModel
    {
        private IAccountRegistrationService service;
        private Driver driver;
        private CredentialStore credStore;
        private AccountCreationHelper accountCreationHelper;

        public CreatePassword(ICreatePasswordView v, IAccountRegistrationService s, Driver d, CredentialStore c, TaskManager m = null) 
            : base (v, m)
        {
            this.View = v;
            this.service = s;
            this.driver = d;
            this.credStore = c;
            accountCreationHelper = DependencyProvider.AccountCreationHelper;
            // The email is copied into the service when the object is built, so the helper must
            // already hold it.
            service.Username = accountCreationHelper.VerifiedEmailAddress;
            
        }

        public ICreatePasswordView View { get; set; }

        public void CreateAccount(string password1, string password2)
        {
            // Validation runs on the calling thread; when it fails, the user has already been told
            // why and no task starts.
            if (VerifyPassword(password1, password2))
            {
                TaskManager.StartNew(()=> {
                    try
                    {
                        View.IndicateBackgroundTaskRunning();
                        // The session must be built before CreateAccount, because it is what
                        // authorises that call with the temporary password.
                        var defaultSession = createSession();

                        service.CreateAccount(password1, accountCreationHelper.TemporaryPassword, defaultSession);
                        // After the reset, the steps below use service.Username and
                        // service.Company, not the helper.
                        accountCreationHelper.Reset();
                        
                        // The tuple holds the refresh token first and the access token second, as
                        // the next two lines read it.
                        var tokens = driver.Register(service.Username, password1, service.Company, credStore);

                        var refreshToken = tokens.Item1;
                        var accessToken = tokens.Item2;

                        credStore.SaveUsername(service.Username);
                        credStore.SaveCompany(service.Company);

                        // Unlike the temporary session, this one keeps the credential store.
                        var authorizedSession = new Session(accessToken, refreshToken, service.Username, 0, credStore);

                        var tService = new TripService(ServerSettings.CurrentSettings);
                        var vService = new VehicleService(ServerSettings.CurrentSettings);
                        var dAService = new DriveAssistService(ServerSettings.CurrentSettings);

                        driver.Initialise(authorizedSession, tService, vService, dAService);
                        View.DismissBackgroundTaskRunning();

                        View.NavigateToSetPin();
                    }
                    catch (System.Exception e)
                    {
                        // A failure at any step, including driver registration after the account
                        // already exists, goes to the shared handler, and navigation is skipped.
                        HandleCommonExceptions(e, View, driver);
                    }
                    View.DismissBackgroundTaskRunning();
                });
            }
        }

        /// <summary>
        /// For example, "abcdefG1" passes: upper G, lower letters, digit 1, length 8. "Abcdefg1x"
        /// also passes, but "Abcdefgh" fails for lack of a digit. char.IsUpper and the other checks
        /// also accept non-ASCII letters and digits.
        /// </summary>
        bool VerifyPassword(string password1, string password2)
        {
            if(!password1.Equals(password2))
            {
                View.NotifyUser(string.Empty, Words.PasswordsDontMatch);
                return false;
            }

            var hasUpper = password1.Any(c => char.IsUpper(c));
            var hasLower = password1.Any(c => char.IsLower(c));
            var hasNumber = password1.Any(c => char.IsDigit(c));

            if(hasUpper && hasLower && hasNumber && password1.Length >= 8)
            {
                return true;
            }
            else
            {
                View.NotifyUser(string.Empty, Words.PasswordDoesntMeetRequirements);
                return false;
            }
        }

        /// <summary>
        /// Logs in with the verified email and the temporary password set on the email screen, and
        /// returns a session with no credential store.
        /// </summary>
        Session createSession()
        {
            var token = service.RequestToken(accountCreationHelper.VerifiedEmailAddress, accountCreationHelper.TemporaryPassword);
            return new Session(token.AccessToken, token.RefreshToken, accountCreationHelper.VerifiedEmailAddress, 0, null);
        }
    }
}
