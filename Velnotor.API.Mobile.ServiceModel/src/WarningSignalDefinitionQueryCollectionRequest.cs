/*
 * Lists warning signal definitions for the vehicle in the route. LanguageCode is not a path
 * segment, so on GET it is bound from the query string.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/driveassist/warningsignaldefinitions/{VehicleId}", "GET")]
    public class WarningSignalDefinitionQueryCollectionRequest : VehicleBaseQueryCollectionRequest<WarningSignalDefinition, WarningSignalDefinitionCollectionResponse>
    {
        public string LanguageCode { get; set; }
    }
}
