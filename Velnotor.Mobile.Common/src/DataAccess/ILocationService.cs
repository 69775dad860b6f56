using System;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface ILocationService : IService
    {
        /// <summary>
        /// Instruct the location manager to start listening for location updates.
        /// </summary>
        void Start();

        /// <summary>
        /// Instruct the location manager to stop listening for location updates.
        /// </summary>
        void Stop();

        /// <summary>
        /// Convenience method to instruct the location manager to stop and start
        /// its update requests.
        /// </summary>
        void Restart();

        /// <summary>
        /// Retrieve the device's current position.
        /// </summary>
        Coordinate Position { get; }

        /// <summary>
        /// Occurs when a new location is received from the device.
        /// </summary>
        event EventHandler<EventArgs> LocationUpdate;
    }
}
