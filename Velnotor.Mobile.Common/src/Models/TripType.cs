namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// A kind of trip the driver may register, with its translated name. The ids are the server's:
    /// 1 private, 2 commute, 3 business.
    /// </summary>
    public class TripType
    {
        public const ulong PRIVATE = 1;
        public const ulong BUSINESS = 3;

        public TripType(ulong id, string name)
        {
            Id = id;
            Name = name;
        }

        public ulong Id { get; private set; }
        public string Name { get; private set; }
    }
}
