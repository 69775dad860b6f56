/*
 * Carries one Driver as its result, for reads and for updates.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class DriverResponse : GetResponse<Driver>
    {
        public DriverResponse() {}

        public DriverResponse(Driver driver) : base(driver) {}
    }
}
