/*
 * Adds an Address next to the WayPoint result.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class LastKnownPositionResponse: GetResponse<WayPoint>
    {
        public Address Address { get; set; }

    }
}
