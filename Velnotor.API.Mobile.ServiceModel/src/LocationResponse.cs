/*
 * Carries one Location as its result; the one-argument constructor passes that item to the base.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class LocationResponse : GetResponse<Location>
    {
        public LocationResponse()
        {

        }

        public LocationResponse(Location location)
            : base(location)
        {
        }
    }
}
