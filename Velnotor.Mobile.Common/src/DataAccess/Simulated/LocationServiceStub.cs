/*
 * Simulates location tracking with one fixed coordinate: Start sets Position, Stop does nothing,
 * and Restart reassigns the same value.
 */
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
    public class LocationServiceStub : BaseLocationService
    {
        public override void Start()
        {
            Position = new Coordinate(51.488169, 5.4892347);
        }

        public override void Stop()
        {
        }

        public override void Restart()
        {
            Stop();
            Start();
        }
    }
}
