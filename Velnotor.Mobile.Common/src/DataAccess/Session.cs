/*
 * Holds the access token, refresh token and driver identity for one signed-in session. When a
 * credential store is supplied, the stored username replaces the constructor's username, and token
 * updates persist the refresh token back to that store.
 */
using System;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.DataAccess
{
    public class Session
    {
        const string UNSET_PASSWORD = "";
        const string DEMO_ACCOUNT_NAME = "Demo";
        public ICredentialStore CredentialStore { get; private set; }

        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string Username { get; private set; }
        public UInt64 DriverId { get; private set; }
        public string Password { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Velnotor.Mobile.Common.DataAccess.Session"/> class.
        /// </summary>
        /// <param name="accessToken">Access token.</param>
        /// <param name="refreshToken">Refresh token.</param>
        /// <param name="username">Username.</param>
        /// <param name="driverId">Driver identifier.</param>
        /// <param name="credentialStore">Credential store for this session. For API call in this session</param>
        public Session(
            string accessToken,
            string refreshToken,
            string username,
            UInt64 driverId,
            ICredentialStore credentialStore)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            Username = username;
            DriverId = driverId;
            CredentialStore = credentialStore;
            // Every session starts with an empty password until a caller sets one.
            Password = UNSET_PASSWORD;
            // Without a store the passed username is kept; with one, a blank or unreadable stored
            // name becomes Words.Unknown.
            if (credentialStore != null)
            {
                try
                {
                    var possibleName = credentialStore.GetUsername();
                    Username = string.IsNullOrWhiteSpace(possibleName) ? Words.Unknown : possibleName;
                }
                catch (EncryptedCredentialsMissingException ex)
                {
                    CommonLogger.Log(ex.ToString());
                    Username = Words.Unknown;
                }
            }
        }

        public void UpdateTokens(string accessToken, string refreshToken)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            // Only the refresh token is persisted; the access token stays in memory, and a failed
            // save surfaces as EncryptedCredentialsMissingException after both properties have
            // changed.
            CredentialStore?.SaveRefreshToken(refreshToken);
        }

        /// <summary>
        /// Needs both an empty access token and a username equal to "Demo" under a case-sensitive
        /// comparison.
        /// </summary>
        public bool IsDemoSession { get => string.IsNullOrEmpty(AccessToken) && Username.Equals(DEMO_ACCOUNT_NAME); }
    }
}
