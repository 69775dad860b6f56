/*
 * Posts a dictionary as URL-encoded form data to BaseAddress and returns the response text
 * re-encoded as UTF-8 bytes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace Velnotor.API.Security.Client
{
    public class PortableWebClient : WebClient
    {
        public PortableWebClient() : base() { }

        public byte[] UploadValues(string uri, Dictionary<string, string> data)
        {
            // Only values are URL-encoded; keys are written as given and the pairs are joined with
            // "&".
            var dataString = string.Join("&", data.Select(d => string.Format("{0}={1}", d.Key, WebUtility.UrlEncode(d.Value))));

            var responseInString = this.UploadString(BaseAddress, dataString);

            return Encoding.UTF8.GetBytes(responseInString);
        }
    }
}
