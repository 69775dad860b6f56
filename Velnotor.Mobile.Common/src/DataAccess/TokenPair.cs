/*
 * Immutable pairing of a refresh token and an access token, fixed at construction.
 */
namespace Velnotor.Mobile.Common.DataAccess
{
    public class TokenPair
    {

        public readonly string Refresh;
        public readonly string Access;

        public TokenPair(string refresh, string access)
        {
            Refresh = refresh;
            Access = access;
        }
    }
}
