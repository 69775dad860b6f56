/*
 * Carries one Route as its result; the one-argument constructor passes it to the base.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class RouteReponse : GetResponse<Route>
    {
        public RouteReponse()
        {
        }


        public RouteReponse(Route route)
            : base(route)
        {
        }

    }
}
