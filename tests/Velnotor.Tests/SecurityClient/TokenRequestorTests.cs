/*
 * Checks TokenRequestor over real HTTP on the loopback interface. It covers the password and
 * refresh grants, client authentication, form encoding, the parsed token, and how 401, 403 and 503
 * answers come out. Endpoint starts an HttpListener that answers one request on a background task.
 * It returns that task, which yields the Authorization header, content type and form body it
 * received, together with the URL to give TokenRequestor. The requestor calls block until they
 * have the answer, so awaiting Received afterwards returns at once.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Velnotor.API.Security.Client;
using Xunit;

namespace Velnotor.Tests.SecurityClient
{
    /// <summary>TokenRequestor posting through PortableWebClient to a token endpoint on this machine.</summary>
    public class TokenRequestorTests
    {
        private const string TokenJson = "{\"access_token\":\"acc1\",\"refresh_token\":\"ref1\",\"expires_in\":3600,\"token_type\":\"bearer\"}";

        /// <summary>Answers one request with the given status and body; returns what it received.</summary>
        private static (Task<(string Authorization, string ContentType, string Form)> Received, string Url) Endpoint(int status, string body)
        {
            // Port 0 lets the operating system pick a free port. The TcpListener is stopped again,
            // so HttpListener can register a prefix on that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/token/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The listener is disposed after its one answer.
            var received = Task.Run(() =>
            {
                using (listener)
                {
                    // Blocks until the requestor connects.
                    var context = listener.GetContext();
                    var form = new StreamReader(context.Request.InputStream).ReadToEnd();
                    // The status is set before the body is written, because writing starts the
                    // response.
                    context.Response.StatusCode = status;
                    var bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                    return (context.Request.Headers["Authorization"], context.Request.ContentType, form);
                }
            });
            return (received, url);
        }

        [Fact]
        public async Task PasswordGrantSendsCompanyUserWithBasicClientAuthenticationAndReadsTheToken()
        {
            var endpoint = Endpoint(200, TokenJson);
            var requestor = new TokenRequestor(endpoint.Url, "app", "s3cret");

            // The username goes out as company, backslash, user, so "acme\joe" encodes as
            // acme%5Cjoe. The space in the password becomes '+', and "mobile" is sent as the
            // scope. The client id and secret are sent in a Basic header as base64 of
            // "app:s3cret".
            Assert.True(requestor.TryRequestTokenCredentials(new Credentials("joe", "p w", "acme"), "mobile", out var token));

            var received = await endpoint.Received;
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("app:s3cret")), received.Authorization);
            Assert.Equal("application/x-www-form-urlencoded", received.ContentType);
            Assert.Equal("grant_type=password&username=acme%5Cjoe&password=p+w&scope=mobile", received.Form);
            // expires_in 3600 is exposed as the string "3600".
            Assert.Equal(("acc1", "ref1", "3600", "bearer"), (token.AccessToken, token.RefreshToken, token.Expiration, token.TokenType));
        }

        [Fact]
        public async Task RefreshGrantSendsTheRefreshToken()
        {
            var endpoint = Endpoint(200, TokenJson);

            Assert.True(new TokenRequestor(endpoint.Url, "app", "s3cret").TryRequestTokenRefeshToken("ref0", out var token));

            // The refresh grant sends only the grant type and the refresh token, with no scope.
            Assert.Equal("grant_type=refresh_token&refresh_token=ref0", (await endpoint.Received).Form);
            Assert.Equal("acc1", token.AccessToken);
        }

        [Fact]
        public void UnauthorizedAnswerThrowsUnauthorizedAccess()
        {
            var endpoint = Endpoint(401, "{\"error\":\"invalid_grant\"}");
            Token token = null;

            // A 401 throws instead of returning false.
            Assert.Throws<UnauthorizedAccessException>(() => new TokenRequestor(endpoint.Url, "app", "s3cret").TryRequestTokenRefeshToken("old", out token));
        }

        /// <summary>The endpoint's 403 comes as a WebException, where only 401 throws.</summary>
        [Fact]
        public void ForbiddenAnswerIsAFalseResult()
        {
            var endpoint = Endpoint(403, string.Empty);

            // The company is null here. A 403 gives false and leaves the token null.
            Assert.False(new TokenRequestor(endpoint.Url, "app", "s3cret").TryRequestTokenCredentials(new Credentials("joe", "pw", null), "mobile", out var token));
            Assert.Null(token);
        }

        [Fact]
        public void ServiceUnavailableAnswerThrowsServiceNotAvailable()
        {
            var endpoint = Endpoint(503, "down");
            Token token = null;

            // A 503 throws ServiceNotAvailableException, with the client's WebException as its
            // inner exception.
            var e = Assert.Throws<ServiceNotAvailableException>(() => new TokenRequestor(endpoint.Url, "app", "s3cret").TryRequestTokenCredentials(new Credentials("joe", "pw", "acme"), "mobile", out token));
            Assert.IsType<WebException>(e.InnerException);
        }
    }
}
