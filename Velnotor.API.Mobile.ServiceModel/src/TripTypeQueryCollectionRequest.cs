/*
 * GET request for the trip type list, answered by TripTypeCollectionResponse.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/triptypes", "GET")]
    public sealed class TripTypeQueryCollectionRequest : GetCollectionRequest<TripType, TripTypeCollectionResponse>
    {
        public override string ToString()
        {
            return "TripTypeQueryCollectionRequest";
        }
    }

}
