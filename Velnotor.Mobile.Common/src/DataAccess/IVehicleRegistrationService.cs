/*
 * Declares vehicle registration by code, mileage check and attachment. It exposes the resulting
 * Vehicle and whether that vehicle was already attached.
 */
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IVehicleRegistrationService : IService
    {
        // Registration calls in the right order
        void SaveQrCode(string code, bool enteredManually);
        void VerifyMileage(decimal value, Session session, bool retry = true);
        void AttachVehicle(Session session, bool retry = true);
        
        Vehicle Vehicle { get; }
        bool VehicleAlreadyAttached { get; }
    }
}
