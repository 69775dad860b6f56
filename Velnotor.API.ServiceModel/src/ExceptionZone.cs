/*
 * A circular zone given by centre latitude, longitude and Radius, with its type name, a user name
 * and a Valid flag.
 */
namespace Velnotor.API.ServiceModel
{
    public class ExceptionZone : CommonDtoBase<ExceptionZone>
    {
        public string ExceptionZoneTypeName { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Radius { get; set; }
        public string UserName { get; set; }
        public bool Valid { get; set; }
    }
}
