/*
 * Declares no members of its own, so it serializes as an empty object.
 */
namespace Velnotor.API.ServiceModel
{
    public class Location : CommonDtoBase<Location>
    {
    }
}
