/*
 * Lists warning signals for the vehicle in the route over GET and adds no fields.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/driveassist/warningsignals/{VehicleId}", "GET")]
    public class WarningSignalQueryCollectionRequest : VehicleBaseQueryCollectionRequest<WarningSignal, WarningSignalCollectionResponse>
    {
    }
}
