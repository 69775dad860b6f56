/*
 * A trip type with its id and name; Trip refers to it by TripTypeId.
 */
namespace Velnotor.API.ServiceModel
{
    public class TripType : CommonDtoBase<TripType>
    {
        public ulong Id { get; set; }
        public string Name { get; set; }
    }
}
