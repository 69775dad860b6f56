using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    /// <summary>
    /// A ServiceBaseDelegate is the bridge between a service and its underlying API consumer.
    /// </summary>
    public interface IServiceBaseDelegate
    {
        /// <summary>
        /// accessToken is optional. A null token gives a client without authorisation.
        /// </summary>
        MyCarAppJsonServiceClient GetClient(string accessToken = null);
        /// <summary>
        /// The nullable bool leaves room for a third result besides true and false.
        /// </summary>
        bool? HandleWebServiceException(WebServiceException e, Session session);
    }
}
