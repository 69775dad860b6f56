/*
 * Defines a field-less GET request for third-party information and the sealed response that
 * carries one ThirdPartyInformation back.
 */
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel.DriveAssist
{
    [Route("/driveassist/thirdpartyinformation", "GET")]
    public class ThirdPartyInformationRequest : GetRequest<ThirdPartyInformation, ThirdPartyInformationResponse>
    {
    }

    public sealed class ThirdPartyInformationResponse : GetResponse<ThirdPartyInformation>
    {
        public ThirdPartyInformationResponse()
        {
        }

        /// <summary>
        /// Forwards the result to the GetResponse base, unlike the empty constructor.
        /// </summary>
        public ThirdPartyInformationResponse(ThirdPartyInformation thirdPartyInformation)
            : base(thirdPartyInformation)
        {
        }
    }
}
