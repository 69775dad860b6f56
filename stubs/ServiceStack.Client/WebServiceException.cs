// Stand-in for ServiceStack.WebServiceException (ServiceStack.Client), which no registry here serves.
// The client stand-in raises it for every answer with a status of 400 or more.
using System;
using System.Linq;
using ServiceStack.Text;

namespace ServiceStack
{
    public class WebServiceException : Exception
    {
        public WebServiceException()
        {
        }

        public WebServiceException(string statusDescription, int statusCode, string responseBody)
            : base(statusDescription)
        {
            StatusCode = statusCode;
            ResponseBody = responseBody;
        }

        public int StatusCode { get; set; }

        public string ResponseBody { get; private set; }

        /// <summary>ResponseStatus.ErrorCode of a JSON body; else the status description.</summary>
        public string ErrorCode
        {
            get
            {
                try
                {
                    var json = JsonObject.Parse(ResponseBody);
                    var key = json.Keys.FirstOrDefault(k => string.Equals(k, "ResponseStatus", StringComparison.OrdinalIgnoreCase));
                    var errorCode = key == null ? null : json.Object(key)?["ErrorCode"];
                    if (!string.IsNullOrEmpty(errorCode))
                        return errorCode;
                }
                catch (Exception)
                {
                    // Not JSON, or no ResponseStatus in it.
                }
                return Message;
            }
        }
    }
}
