/*
 * Postal address used for a trip's origin and destination and for dealers and support contacts,
 * with an optional reverse-geocoding status.
 */
namespace Velnotor.API.ServiceModel
{
    public class Address : CommonDtoBase<Address>
    {
        public string Street { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public ReverseGeocodingStatus? ReverseGeocodingStatus { get; set; }
    }
}
