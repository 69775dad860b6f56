/*
 * Base for API service classes. It chooses a per-server delegate from the settings object, builds
 * a token requestor for the OAuth endpoint, gets token pairs from credentials or from a refresh
 * token, and turns web service errors into a token refresh, an exception or an unhandled result.
 * Subclasses get HTTP clients from GetClient, which the delegate builds. The lock object and the
 * refreshingTokens flag are static, so every instance shares them. Token requests with credentials
 * and 401 recovery are therefore serialized across all services. Each UpdateServerSettings call
 * also changes process-wide ServicePointManager and ServiceStack settings.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Velnotor.API.Security.Client;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Util;
using ServiceStack;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public abstract class ServiceBase
    {
        private static readonly object LockObject = new object();

        /// <summary>
        /// Null until settings with a non-empty OAuthEndPoint are applied, so both RequestTokens
        /// overloads need such settings first.
        /// </summary>
        private TokenRequestor tokenRequestor;

        private ServerSettings serverSettings;

        private IServiceBaseDelegate serviceBaseDelegate;

        /// <summary>
        /// Static, so a refresh running in any instance sends 401 handling in every other instance
        /// down the waiting branch.
        /// </summary>
        private static bool refreshingTokens;

        protected ServiceBase(ServerSettings settings)
        {
            // Runs on every construction, before settings are applied.
            ServiceStack.Licensing.RegisterLicense("<servicestack-license-key>");
            this.UpdateServerSettings(settings);
        }

        public void UpdateServerSettings(ServerSettings settings)
        {
            if (settings == ServerSettings.VelveniaTestServer || settings == ServerSettings.VelveniaTestServerPon || 
                settings == ServerSettings.AcceptanceServer || settings == ServerSettings.AcceptanceServerPon )
            {
                ServicePointManager.ServerCertificateValidationCallback +=
                    ValidateRemoteCertificate;
            }
            else
            {
                ServicePointManager.ServerCertificateValidationCallback -=
                    ValidateRemoteCertificate;
            }

            // Reference comparison: only this exact instance gets the Calvavel delegate. Equal
            // values in another instance do not.
            if (settings == ServerSettings.ProdAlmereServerPon)
            {
                this.serviceBaseDelegate = new CalvavelServiceBaseDelegate(settings);
            }
            else
            {
                this.serviceBaseDelegate = new NorvovikServiceBaseDelegate(settings);
            }

            // Assigns the process-wide protocol on every call, replacing any flags set elsewhere.
            // The date handler is likewise global to ServiceStack serialization.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServiceStack.Text.JsConfig.DateHandler = ServiceStack.Text.DateHandler.ISO8601;
            this.serverSettings = settings;
            
            // With an empty endpoint no new requestor is built, and the field keeps whatever it
            // held before.
            if (!string.IsNullOrEmpty(this.serverSettings.OAuthEndPoint))
            {
                this.tokenRequestor = new TokenRequestor(settings.OAuthEndPoint, settings.ClientId,
                    settings.SharedSecret);
            }
        }

        /// <summary>
        /// Holds the shared lock for the whole request. A false result and a
        /// NotImplementedException both become CredentialsInvalidException, while other exceptions
        /// pass through unchanged.
        /// </summary>
        public TokenPair RequestTokens(string username, string password, string companyname)
        {
            lock (LockObject)
            {
                Credentials cred = new Credentials(username, password, companyname);
                try
                {
                    Token token;
                    if (tokenRequestor.TryRequestTokenCredentials(cred, serverSettings.AuthScope, out token))
                    {
                        // TokenPair takes the refresh token first, then the access token.
                        return new TokenPair(token.RefreshToken, token.AccessToken);
                    }

                }
                catch (NotImplementedException e1)
                {
                    throw new CredentialsInvalidException(Words.CredentialsInvalid, e1);
                }

                throw new CredentialsInvalidException(Words.CredentialsInvalid);
            }
        }

        /// <summary>
        /// Takes no lock itself; the 401 handler calls it while holding LockObject. The flag is
        /// cleared on every path, including when any other exception propagates.
        /// </summary>
        public TokenPair RequestTokens(string refreshToken)
        {
            // Set before the network call, so concurrent 401 handlers see a refresh in progress
            // and wait instead of starting another.
            refreshingTokens = true;
            try
            {
                Token token;
                if (tokenRequestor.TryRequestTokenRefeshToken(refreshToken, out token))
                {
                    refreshingTokens = false;
                    return new TokenPair(token.RefreshToken, token.AccessToken);
                }
            }
            catch (NotImplementedException)
            {
                refreshingTokens = false;
                throw new ExpiredTokenException(ExpiredTokenException.TokenKind.Refresh);
            }
            finally
            {
                refreshingTokens = false;
            }
            refreshingTokens = false;
            throw new ExpiredTokenException(ExpiredTokenException.TokenKind.Refresh);
        }

        /// <summary>
        /// A non-null answer from the delegate takes precedence. Otherwise 401 returns true after
        /// refreshing or waiting, 403 and 503 throw, and any other status returns false.
        /// </summary>
        public bool HandleWebServiceException(WebServiceException e, Session session)
        {
            CommonLogger.Log("Status code: " + e.StatusCode + ". Body: " + e.ResponseBody);
            bool? delegateHandled = this.serviceBaseDelegate.HandleWebServiceException(e, session);
            if (delegateHandled.HasValue)
            {
                return delegateHandled.Value;
            }
            switch (e.StatusCode)
            {
                case (int)HttpStatusCode.Unauthorized:
                    // The flag is read before the lock is taken.
                    if (!refreshingTokens)
                    {
                        CommonLogger.Log("Requesting new tokens...");
                        lock (LockObject)
                        {
                            // Uses the credential store's refresh token when a store exists,
                            // otherwise the session's own. An ExpiredTokenException from
                            // RequestTokens propagates out of this method.
                            TokenPair pair = this.RequestTokens(session.CredentialStore == null ? session.RefreshToken : session.CredentialStore.GetRefreshToken());
                            // UpdateTokens takes the access token first, which is the reverse of
                            // TokenPair's constructor order.
                            session.UpdateTokens(pair.Access, pair.Refresh);
                            CommonLogger.Log("Tokens succesfully requested.");
                            return true;
                        }
                    }
                    else
                    {
                        CommonLogger.Log("Not requesting new tokens; waiting for other thread to complete.");
                        // The lock is taken only to block until the refreshing thread releases it.
                        // True is returned without checking whether that refresh succeeded.
                        lock (LockObject)
                        {
                            CommonLogger.Log("Done waiting; no new tokens requested.");
                            return true;
                        }
                    }
                case (int)HttpStatusCode.Forbidden:
                    // The error code is passed as the message so callers can tell revoked access
                    // apart from other 403 responses.
                    if (e.ErrorCode.Equals("err_app_access_revoked"))
                    {
                        throw new UnauthorizedAccessException("err_app_access_revoked");
                    }
                    throw new UnauthorizedAccessException();
                case (int)HttpStatusCode.ServiceUnavailable:
                    // The original WebServiceException is kept as the inner exception.
                    throw new ServiceUnavailableException("Service not available", e);
            }
            return false;
        }

        /// <summary>
        /// The delegate chosen in UpdateServerSettings builds the client, and the default empty
        /// token is passed through to it unchanged.
        /// </summary>
        protected MyCarAppJsonServiceClient GetClient(string accessToken = "")
        {
            return this.serviceBaseDelegate.GetClient(accessToken);
        }

        // Callback function for SSL server certification
        private static bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain,
            SslPolicyErrors policyErrors)
        {
            if (policyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && IsTestServerUri(request.RequestUri);
        }

        /// <summary>
        /// Compares only scheme, host and port, ignoring path and case. For example, a request to
        /// the acceptance host on port 7101 with any path matches AcceptanceServer's BaseUrl, while
        /// the same host on another port matches nothing.
        /// </summary>
        private static bool IsTestServerUri(Uri uri)
        {
            if (uri == null)
            {
                return false;
            }

            foreach (ServerSettings testSettings in new[] { ServerSettings.VelveniaTestServer, ServerSettings.AcceptanceServer })
            {
                foreach (string address in new[] { testSettings.BaseUrl, testSettings.OAuthEndPoint })
                {
                    Uri testUri;
                    // Entries that do not parse as absolute URIs are skipped rather than throwing.
                    if (Uri.TryCreate(address, UriKind.Absolute, out testUri) &&
                        Uri.Compare(uri, testUri, UriComponents.SchemeAndServer, UriFormat.Unescaped,
                            StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
