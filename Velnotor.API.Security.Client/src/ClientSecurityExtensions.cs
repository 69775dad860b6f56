/*
 * Adds an extension that sets the access-token header on a ServiceStack client.
 */
using Velnotor.API.Security.Common;
using ServiceStack;

namespace Velnotor.API.Security.Client
{
	public static class ClientSecurityExtensions
	{
		public static void SetAccessTokenHeader(this ServiceClientBase client, string accessToken)
		{
			client.Headers[Constants.AccessTokenHeader] = accessToken;
		}
	}
}
