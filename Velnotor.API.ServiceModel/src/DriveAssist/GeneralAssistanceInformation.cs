/*
 * Name and telephone number of a general assistance contact for drive assist.
 */
namespace Velnotor.API.ServiceModel.DriveAssist
{
    public class GeneralAssistanceInformation : CommonDtoBase<GeneralAssistanceInformation>
    {
        public string Name { get; set; }
        public string TelephoneNumber { get; set; }
    }
}
