/*
 * Builds configured JSON service clients and maps web service failures for the API layer.
 * GetClient creates a client with a 60-second timeout, a per-request filter that sets the user
 * agent and API version headers, and an optional access token. HandleWebServiceException turns a
 * 400 response into an expired refresh token error and otherwise returns null.
 */
using Velnotor.API.Security.Client;
using Velnotor.Mobile.Common.Exceptions;
using ServiceStack;
using System;
using System.Net;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class CalvavelServiceBaseDelegate : IServiceBaseDelegate
    {
        private ServerSettings serverSettings;

        public CalvavelServiceBaseDelegate(ServerSettings serverSettings)
        {
            this.serverSettings = serverSettings;
        }

        public bool? HandleWebServiceException(WebServiceException e, Session session)
        {

            // A 400 is treated as a rejected refresh token; any other status yields null, which
            // callers read as no session change.
            if (e.StatusCode == (int)HttpStatusCode.BadRequest)
            {
                throw new ExpiredTokenException(ExpiredTokenException.TokenKind.Refresh);
            }

            return null;
        }

        public MyCarAppJsonServiceClient GetClient(string accessToken)
        {
            if(accessToken == null)
            {
                throw new NotLoggedInException();
            }

            MyCarAppJsonServiceClient client = new MyCarAppJsonServiceClient(serverSettings.BaseUrl)
            {
                Timeout = new TimeSpan(0, 0, 60),
                RequestFilter = request =>
                {
                    request.UserAgent = !string.IsNullOrEmpty(ServerSettings.UserAgent) ? ServerSettings.UserAgent.Replace("mybrandapp", "importer") : string.Empty;
                    request.Headers["api-version"] = "4";
                }
            };

            // An empty or blank token passes the null check above but gets no token header, which
            // gives an anonymous client.
            if (!(string.IsNullOrWhiteSpace(accessToken)))
            {
                client.SetAccessTokenHeader(accessToken);
            }

            return client;
        }

    }
}
