/*
 * Has no members; the mobile Route is built from the trip's waypoints instead.
 */
namespace Velnotor.API.ServiceModel
{
    public class Route : CommonDtoBase<Route>
    {
    }
}
