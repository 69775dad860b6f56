/*
 * Support contact with an id, name, postal address, phone number and email address.
 */
namespace Velnotor.API.ServiceModel
{
    public class SupportInfo : CommonDtoBase<SupportInfo>
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
    }
}
