// Stand-in for ServiceStack.JsonServiceClient (ServiceStack.Client), which no registry here serves.
// All the work is in ServiceClientBase, which speaks JSON only.
namespace ServiceStack
{
    public class JsonServiceClient : ServiceClientBase
    {
        public JsonServiceClient()
        {
        }

        public JsonServiceClient(string baseUri)
            : base(baseUri)
        {
        }

        /// <summary>One-way calls are not used, so every call goes to the first address.</summary>
        public JsonServiceClient(string syncReplyBaseUri, string asyncOneWayBaseUri)
            : base(syncReplyBaseUri)
        {
        }
    }
}
