/*
 * A parking zone's number, location name and tariff text, all as strings.
 */
namespace Velnotor.API.ServiceModel
{
    public class ParkingZone : CommonDtoBase<ParkingZone>
    {
        public string ZoneNumber { get; set; }
        public string LocationName { get; set; }
        public string TariffInfo { get; set; }
    }
}
