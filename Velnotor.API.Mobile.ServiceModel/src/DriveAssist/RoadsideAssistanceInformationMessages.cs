/*
 * Pairs a parameterless GET request for roadside assistance information with its sealed response.
 * No fields are sent, so only the route selects the data. The response is built empty or around
 * one result.
 */
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel.DriveAssist
{
    [Route("/driveassist/roadsideassistanceinformation", "GET")]
    public class RoadsideAssistanceInformationRequest : GetRequest<RoadsideAssistanceInformation,
        RoadsideAssistanceInformationResponse>
    {
    }

    public sealed class RoadsideAssistanceInformationResponse : GetResponse<RoadsideAssistanceInformation>
    {
        public RoadsideAssistanceInformationResponse()
        {
        }

        /// <summary>
        /// Passes the information to the GetResponse base; the empty constructor sets nothing.
        /// </summary>
        public RoadsideAssistanceInformationResponse(RoadsideAssistanceInformation roadsideAssistanceInformation)
            : base(roadsideAssistanceInformation)
        {
        }
    }
}
