/*
 * Requests OAuth2 tokens from one token endpoint, using either the password grant or the
 * refresh-token grant. Both public Try methods build a form-parameter dictionary and pass it to
 * TryRequestToken. That method posts the form through PortableWebClient with HTTP Basic client
 * credentials and parses the JSON reply into a Token. A service-unavailable or authorization
 * failure is thrown as an exception. Other handled HTTP errors make the call return false with a
 * null token. CheckWebResponse is virtual so subclasses can change how protocol-error responses
 * are mapped.
 */
using Velnotor.API.Security.Common;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;


namespace Velnotor.API.Security.Client
{
	[Serializable]
	public class Token
	{
		public Token ()
		{
						
		}
		public string AccessToken { get; set; }
		public string RefreshToken { get; set; }
		public string Expiration { get; set; }
		public string TokenType { get; set; }
	}
    
	public class Credentials 
	{
		public Credentials (string username, string password,string company)
		{
            Username = string.IsNullOrWhiteSpace(company) ? username : company+"\\"+username;
            Password = password;
		}
		public string Username { get; private set; }
		public string Password { get; private set; }
	}

	public class TokenRequestor
	{
		private readonly string oAuth2TokenEndpoint;
		private readonly string clientId;
		private readonly string clientSecret;

		public TokenRequestor (string oAuth2TokenEndpoint, string clientId, string clientSecret)
		{
			this.oAuth2TokenEndpoint = oAuth2TokenEndpoint;
			this.clientId = clientId;
			this.clientSecret = clientSecret;
		}

		public bool TryRequestTokenCredentials (Credentials credentials, string scope, out Token token)
		{

			var parameters = new Dictionary<string, string>();
			// These are the form fields of the OAuth2 resource-owner password grant.
			parameters.Add ("grant_type", "password");
			parameters.Add ("username", credentials.Username);
			parameters.Add ("password", credentials.Password);
			parameters.Add ("scope", scope);

			return TryRequestToken (parameters, out token);
		}

		public bool TryRequestTokenRefeshToken (string refreshtoken, out Token token)
		{
			var parameters = new Dictionary<string, string>();
			parameters.Add ("grant_type", "refresh_token");
			parameters.Add ("refresh_token", refreshtoken);

			return TryRequestToken (parameters, out token);

		}
		private bool TryRequestToken (Dictionary<string,string> parameters, out Token token)
		{
			byte[] responseBytes;
			using (var client = new PortableWebClient() { BaseAddress=oAuth2TokenEndpoint})
			{
				// The client id and secret are joined with a colon, UTF-8 encoded and Base64
				// encoded for HTTP Basic authentication.
				client.Headers[HttpRequestHeader.Authorization] = "Basic " + 
					Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + clientSecret));
				client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";

				try 
				{
					// The empty path works because PortableWebClient posts to BaseAddress, the
					// token endpoint.
					responseBytes = client.UploadValues(string.Empty, parameters);
				} 
				catch(WebServiceException webException) 
				{
					// 503 and 403 become exceptions; any other status returns false.
					if (webException.StatusCode == (int)HttpStatusCode.ServiceUnavailable)
						throw new ServiceNotAvailableException("Service unavailable", webException);
					if (webException.StatusCode == (int)HttpStatusCode.Forbidden)
						throw new UnauthorizedAccessException("Forbidden access", webException);

					token = null;
					return false;
				} 
				catch (AggregateException ex)
				{
					// Walks the nested InnerException chain, and the first WebException found
					// decides the outcome.
					for (Exception innerEx = ex.InnerException; innerEx != null; innerEx = innerEx.InnerException) 
					{
						WebException webException = innerEx as WebException;
						if (webException != null) 
						{
							if (HandleWebException(webException))
								break;
							// Rethrows the whole AggregateException when the WebException is not a
							// protocol error.
							throw;
						}
					}
					// Also reached when the chain holds no WebException at all.
					token = null;
					return false;

				} 
				catch (WebException ex)
				{
					if (!HandleWebException(ex))
						throw;
					token = null;
					return false;
				}
			}

			// The expires_in value is stored as the raw string from the JSON.
			var json = ServiceStack.Text.JsonObject.Parse(Encoding.UTF8.GetString(responseBytes,0,responseBytes.Length));
			token = new Token()
            {
                AccessToken = json["access_token"],
                RefreshToken = json["refresh_token"],
                Expiration = json["expires_in"],
                TokenType = json["token_type"]
            };
            return true;
		}

		private bool HandleWebException(WebException webexception)
		{
			// A 503 is checked before the exception kind, so it throws even for a protocol error.
			var statusCode = webexception.GetStatus();
			if (statusCode == HttpStatusCode.ServiceUnavailable)
				throw new ServiceNotAvailableException("Service unavailable", webexception);

			// For non-protocol failures such as a failed connection, false makes the callers
			// rethrow.
			if (webexception.Status != WebExceptionStatus.ProtocolError)
				return false;

			var response = webexception.Response as HttpWebResponse;
			if (response != null)
				CheckWebResponse (response, webexception);

			return true;
		}

		/// <summary>
		/// Only a 401 throws here, so any other error response lets the caller return false.
		/// </summary>
		protected virtual void CheckWebResponse (HttpWebResponse webResponse, WebException webException)
		{
			if (webResponse.StatusCode == HttpStatusCode.Unauthorized)
				throw new UnauthorizedAccessException("Forbidden access", webException);
		}

	}
}
