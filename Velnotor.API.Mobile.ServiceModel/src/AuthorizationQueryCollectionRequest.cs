/*
 * Asks for the current driver's authorizations. The route names no HTTP verb, so the attribute
 * does not limit it to GET.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/currentdriver/authorizations")]
    public class AuthorizationQueryCollectionRequest : GetCollectionRequest<Authorization, AuthorizationCollectionResponse>
    {
        public override string ToString()
        {
            return "AuthorizationQueryCollectionRequest";
        }
    }

}
