/*
 * Checks, against the ApiServer from ServerTest, that driver settings and push notification
 * registrations reach the server's account. Each test signs in first, then compares what the app
 * reports with the state held on the Joe account.
 */
using System;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Tests.Mobile;
using Xunit;

namespace Velnotor.Tests.Server
{
    /// <summary>Settings and push notifications.</summary>
    public class AccountTests : ServerTest
    {
        [Fact]
        public void SettingsChangeTheDefaultTripTypeAndThePassword()
        {
            var driver = SignIn();

            driver.SetDefaultTripTypeId(3);
            driver.ChangePassword("pw", "new pw");

            // The default type changes both in the app and on the server's driver (its
            // DefaulTripTypeId field), and the password becomes "new pw".
            Assert.Equal((3ul, 3ul, "new pw"), (driver.DefaultTripTypeId, Joe.Driver.DefaulTripTypeId, Joe.Password));
            // The old password now fails, and a whitespace-only new password is rejected as an
            // argument error.
            Assert.Throws<CredentialsInvalidException>(() => driver.ChangePassword("pw", "other"));
            Assert.Throws<ArgumentException>(() => driver.ChangePassword("new pw", " "));
        }

        [Fact]
        public void PushTokenAndSubscriptionsAreKeptByTheServer()
        {
            var session = SignIn().CurrentSession;
            var data = new MemoryDataStore();
            data.Set("devicetoken", "fcm-1"); // where the token service keeps the device's token
            var push = new PushService(Settings, data);

            // UploadToken reports success, and the token then appears in the account's PushTokens.
            Assert.True(push.UploadToken("fcm-1", 2, session));
            push.UpdateSubscription(PNSPushNotification.AnalyzeTrip, true, session);
            push.SetMovementAlert(true, session);
            Assert.Equal(new[] { "fcm-1" }, Joe.PushTokens);
            Assert.True(push.MovementAlertOn);

            // Turning the movement alert off leaves AnalyzeTrip as the only subscription, and
            // deleting the token empties the account's token list.
            push.SetMovementAlert(false, session);
            Assert.Equal(new[] { PNSPushNotification.AnalyzeTrip }, push.GetSubscriptions(session));
            Assert.True(push.DeleteToken(session));
            Assert.Empty(Joe.PushTokens);
        }
    }
}
