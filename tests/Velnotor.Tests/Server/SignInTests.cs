/*
 * Drives the client's Driver and DriverService through sign-in, automatic sign-in with a stored
 * refresh token, the retry after a 401 and the password reset mail, all against the test API
 * server. Each test either builds a bare Driver from Settings or takes a signed-in one from
 * SignIn. It then checks the driver's state, what was persisted in Store, and which exception a
 * server refusal turns into. The token tests rely on order: exchanging a refresh token spends it,
 * so Store must hold the newest one after each exchange.
 */
using System;
using System.Linq;
using ServiceStack;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Xunit;
using Driver = Velnotor.Mobile.Common.Models.Driver;

namespace Velnotor.Tests.Server
{
    /// <summary>Sign-in, automatic sign-in, forgot password, and how the services meet the server's refusals.</summary>
    public class SignInTests : ServerTest
    {
        [Fact]
        public void SignInWithCredentialsLoadsTheInitialData()
        {
            var driver = SignIn();

            Assert.Equal("Joe", driver.FirstName);
            // Assert.Equal compares the sequences in order, so the trip types must arrive as 1, 2,
            // 3.
            Assert.Equal(new ulong[] { 1, 2, 3 }, driver.ValidTripTypes.Select(t => t.Id));
            Assert.Single(driver.ApprovalLevels);
            Assert.True(driver.CanChangeTrip);
            // Sign-in also persists the vehicle's plate in Store, not only the driver's data.
            Assert.Equal("AB-123-C", Store.GetVehicleLicensePlate());
            Assert.Equal(driver.CurrentSession.RefreshToken, Store.GetRefreshToken());
        }

        [Fact]
        public void AWrongCompanyUserOrPasswordIsRefused()
        {
            var driver = new Driver(new DriverService(Settings), 1);

            // Each call changes one input from the accepted joe/pw/acme, and a wrong password and
            // a wrong company give the same exception.
            Assert.Throws<CredentialsInvalidException>(() => driver.Register("joe", "wrong", "acme", Store));
            Assert.Throws<CredentialsInvalidException>(() => driver.Register("joe", "pw", "other", Store));
        }

        [Fact]
        public void AutomaticSignInSpendsTheStoredRefreshToken()
        {
            SignIn();
            // Kept from before the refresh so the last assert can show that it no longer works.
            var stored = Store.GetRefreshToken();
            var driver = new Driver(new DriverService(Settings), 1);

            // The new Driver has no session, so the refresh token is read from Store and exchanged
            // for a new access and refresh pair.
            var tokens = driver.RefreshTokenPair(driver.GetStoredRefreshToken(Store), Store);
            Initialise(driver, tokens.Access, tokens.Refresh);

            Assert.Equal("Joe", driver.FirstName);
            Assert.True(driver.HasVehicle);
            // The exchange replaces the stored refresh token with the new one.
            Assert.Equal(tokens.Refresh, Store.GetRefreshToken());
            Assert.Throws<ExpiredTokenException>(() => driver.RefreshTokenPair(stored, Store));
        }

        [Fact]
        public void AnUnauthorizedCallRefreshesTheTokensOnceAndRetries()
        {
            var driver = SignIn();
            var session = driver.CurrentSession;
            // An access token the server rejects, so the next call gets a 401.
            session.AccessToken = "expired";

            // No exception here, because the refresh and the single retry happen inside GetDriver.
            driver.GetDriver();

            Assert.NotEqual("expired", session.AccessToken);
            Assert.Equal(session.RefreshToken, Store.GetRefreshToken());

            // Tokens that are already expired: the one retry gets 401 again, and that is thrown.
            Server.AccessTokenLifetime = TimeSpan.Zero;
            session.AccessToken = "expired";
            Assert.Equal(401, Assert.Throws<WebServiceException>(() => driver.GetDriver()).StatusCode);

            // A refresh token that the server refuses ends the session.
            Store.SaveRefreshToken("spent");
            // The refresh uses the token in Store, so overwriting it there is enough to make the
            // exchange fail.
            Assert.Throws<ExpiredTokenException>(() => driver.GetDriver());
        }

        [Fact]
        public void RevokedAccessAndMaintenanceAreMappedToTheirExceptions()
        {
            var driver = SignIn();

            Joe.AccessRevoked = true;
            Assert.Equal("err_app_access_revoked", Assert.Throws<UnauthorizedAccessException>(() => driver.GetDriver()).Message);

            // AccessRevoked is still true, so the maintenance refusal takes precedence over
            // revoked access.
            Server.DownForMaintenance = true;
            Assert.Throws<ServiceUnavailableException>(() => driver.GetDriver());
        }

        [Fact]
        public void ForgotPasswordAsksTheServerForAResetMail()
        {
            var driver = new Driver(new DriverService(Settings), 1);

            // The call returns true when the server accepts the request.
            Assert.True(driver.SendCredentials("joe@acme.test", "acme", false));

            Assert.Equal(1, Joe.PasswordResets);
            // A company the address doesn't belong to is refused with the same exception as a
            // failed sign-in.
            Assert.Throws<CredentialsInvalidException>(() => driver.SendCredentials("joe@acme.test", "other", false));
        }
    }
}
