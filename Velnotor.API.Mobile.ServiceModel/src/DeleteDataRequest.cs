/*
 * Field-less request with no reply body, bound to both a POST route and a DELETE route.
 */
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/data/delete", "POST")]
    [Route("/drivers/data", "DELETE")]
    public class DeleteDataRequest : IReturnVoid
    {
    }
}
