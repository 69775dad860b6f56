/*
 * Carries one Trip as its result for the trip-by-id request.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class TripResponse : GetResponse<Trip>
    {
        public TripResponse()
        {
        }

        public TripResponse(Trip trip)
            : base(trip)
        {
        }
    }
}
