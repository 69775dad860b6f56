/*
 * PUT body for a driver that is itself a Driver, so the driver's own fields form the request;
 * DriverResponse is its declared reply.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;
using ServiceStack.Text;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/{Id}", "PUT")]
    public sealed class DriverUpdateRequest : Driver, IReturn<DriverResponse>
	{
        public override string ToString()
        {
		    // Wraps the Driver's own text in brackets.
		    return "[DriverUpdateRequest: {0}]".Fmt(base.ToString());
	    }
    }
}
