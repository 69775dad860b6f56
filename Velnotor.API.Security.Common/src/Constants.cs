/*
 * Holds a shared string constant naming the access token header.
 */
namespace Velnotor.API.Security.Common
{
	public class Constants
	{
		public static readonly string AccessTokenHeader = "AccessToken";
	}
}
