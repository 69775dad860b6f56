/*
 * A dealer branch with its postal address, map position and contact details, plus the
 * IsMainBranch, Default and SetByUser flags.
 */
namespace Velnotor.API.ServiceModel
{
    public class Dealer : CommonDtoBase<Dealer>
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; }
        /// <summary>
        /// The map position is a Coordinate, kept apart from the postal Address.
        /// </summary>
        public Coordinate Location { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public string Url { get; set; }
        public string MaintenanceUrl { get; set; }
        public bool IsMainBranch { get; set; }
        public bool Default { get; set; }
        public bool SetByUser { get; set; }
    }
}
