/*
 * Pairs a parameterless GET request for general assistance information with its sealed response.
 * The request holds no fields, so only the route chooses the data. The response is either empty or
 * wraps one result passed to the base.
 */
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel.DriveAssist
{
    [Route("/driveassist/generalassistanceinformation", "GET")]
    public class GeneralAssistanceInformationRequest : GetRequest<GeneralAssistanceInformation,
        GeneralAssistanceInformationResponse>
    {
    }

    public sealed class GeneralAssistanceInformationResponse : GetResponse<GeneralAssistanceInformation>
    {
        public GeneralAssistanceInformationResponse()
        {
        }

        /// <summary>
        /// Hands the loaded information to the GetResponse base; the parameterless constructor
        /// leaves it unset.
        /// </summary>
        public GeneralAssistanceInformationResponse(GeneralAssistanceInformation generalAssistanceInformation)
            : base(generalAssistanceInformation)
        {
        }
    }
}
