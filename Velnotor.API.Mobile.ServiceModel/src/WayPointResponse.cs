/*
 * Carries one WayPoint as its result; the one-argument constructor passes it to the base.
 */
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class WayPointResponse : GetResponse<WayPoint>
    {
        public WayPointResponse()
        {

        }


        public WayPointResponse(WayPoint wayPoint)
            : base(wayPoint)
        {
        }

    }
}
