/*
 * Builds ServiceStack JSON clients for the base URL in the server settings, each with a 60-second
 * timeout, a request filter that sets the user agent, and a bearer token header. It also returns
 * null for every web service exception it is asked about. The client subclass changes the
 * single-argument Post so that the returned HttpWebResponse is disposed before it is handed back,
 * unless the two-argument form is called with false.
 */
using System;
using System.Net;
using ServiceStack;
using ServiceStack.Text;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.API.Security.Client;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class NorvovikServiceBaseDelegate : IServiceBaseDelegate
    {
        public NorvovikServiceBaseDelegate(ServerSettings serverSettings)
        {
            this.serverSettings = serverSettings;
        }

        /// <summary>
        /// Returns null for every exception and session, so the bool? never carries a true or false
        /// answer.
        /// </summary>
        public bool? HandleWebServiceException(WebServiceException e, Session session)
        {
            return null;
        }

        #region Client

        private ServerSettings serverSettings;

        public MyCarAppJsonServiceClient GetClient(string accessToken)
        {
            // Only a null token throws here, before any client is built; an empty or whitespace
            // token still gets a client, but without an Authorization header.
            if (accessToken == null) throw new NotLoggedInException();

            var client = new MyCarAppJsonServiceClient(serverSettings.BaseUrl)
                                {
                                    Timeout = new TimeSpan(0, 0, 0, 60),
                                    RequestFilter = (request =>
                                    {
                                        // The filter runs on each request, so it reads the static
                                        // ServerSettings.UserAgent at send time and falls back to
                                        // an empty string when it is null.
                                        request.UserAgent = ServerSettings.UserAgent ?? string.Empty;
                                    })
                                    ,
                                };

            if (!string.IsNullOrWhiteSpace(accessToken))
                client.Headers["Authorization"] = "Bearer " + accessToken;

            return client;
        }

        #endregion
    }

    public class MyCarAppJsonServiceClient : JsonServiceClient
    {
        public MyCarAppJsonServiceClient()
        {
        }

        public MyCarAppJsonServiceClient(string baseUri) : base(baseUri)
        {
        }

        public MyCarAppJsonServiceClient(string syncReplyBaseUri, string asyncOneWayBaseUri) : base(syncReplyBaseUri, asyncOneWayBaseUri)
        {
        }

        public override HttpWebResponse Post(object requestDto)
        {
            return Post(requestDto, true);
        }

        /// <summary>
        /// With disposeConnection true the response is disposed before it is returned; pass false
        /// to keep it open for reading.
        /// </summary>
        public HttpWebResponse Post(object requestDto, bool disposeConnection)
        {
            var response = base.Post(requestDto);
            if(disposeConnection)
              response.Dispose();
            return response;
        }
    }
}
