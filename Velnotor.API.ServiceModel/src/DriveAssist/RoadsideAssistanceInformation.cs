/*
 * Holds only the telephone number for roadside assistance.
 */
namespace Velnotor.API.ServiceModel.DriveAssist
{
    public class RoadsideAssistanceInformation : CommonDtoBase<RoadsideAssistanceInformation>
    {
        public string TelephoneNumber { get; set; }
    }
}
