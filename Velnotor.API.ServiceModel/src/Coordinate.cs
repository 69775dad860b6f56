/*
 * A latitude and longitude pair in decimals, used by waypoints and dealer locations.
 */
namespace Velnotor.API.ServiceModel
{
    public class Coordinate : CommonDtoBase<Coordinate>
    {
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
