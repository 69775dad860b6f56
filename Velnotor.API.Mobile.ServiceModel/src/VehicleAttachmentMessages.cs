/*
 * Vehicle requests: verifying an attachment, attaching a vehicle and detaching it. The verify and
 * attach requests reuse VehicleBaseRequest, so they also carry VehicleId and are answered with
 * VehicleResponse.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;
using StringExtensions = ServiceStack.StringExtensions;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Uses GET, so QrCode, SerialNumber and Mileage come from the query string.
    /// </summary>
    [Route("/vehicles/verify", "GET")]
    public class VerifyVehicleAttachedRequest : VehicleBaseRequest<Vehicle, VehicleResponse>
    {
        public string QrCode { get; set; }
        public string SerialNumber { get; set; }
        public decimal Mileage { get; set; }

        public override string ToString()
        {
            // This override replaces the base text, so VehicleId is not printed.
            return StringExtensions.Fmt("[VerifyVehicleAttachedRequest: {0}, {1}, {2}]", QrCode, SerialNumber, Mileage);
        }
    }

    /// <summary>
    /// Attaches a vehicle identified by QR code and serial number, along with a starting mileage.
    /// </summary>
    [Route("/vehicles", "POST")]
    public class AttachVehicleRequest : VehicleBaseRequest<Vehicle, VehicleResponse>
    {
        public string QrCode { get; set; }
        public string SerialNumber { get; set; }
        public decimal Mileage { get; set; }

        public override string ToString()
        {
            return StringExtensions.Fmt("[AttachVehicleRequest: {0}, {1}, {2}]", QrCode, SerialNumber, Mileage);
        }
    }

    /// <summary>
    /// The {Id} segment binds to Id; no reply body is returned.
    /// </summary>
    [Route("/vehicles/{Id}/delete", "DELETE")]
    public class DetachVehicleRequest : IReturnVoid
    {
        public long Id { get; set; }

        public override string ToString()
        {
            return StringExtensions.Fmt("[DetachVehicleRequest: {0}]", Id);
        }
    }
}
