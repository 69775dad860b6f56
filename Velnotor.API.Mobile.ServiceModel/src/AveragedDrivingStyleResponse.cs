/*
 * Reply for the averaged driving-style request, either built empty or wrapping one
 * AveragedDrivingStyle that is handed to the GetResponse base.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class AveragedDrivingStyleResponse : GetResponse<AveragedDrivingStyle>
    {
        public AveragedDrivingStyleResponse()
        {
        }

        public AveragedDrivingStyleResponse(AveragedDrivingStyle averagedDrivingStyle) : base(averagedDrivingStyle)
        {
        }
    }
}
