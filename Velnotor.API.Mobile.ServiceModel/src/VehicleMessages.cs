/*
 * Generic bases for requests that target one vehicle by VehicleId, with a single-vehicle GET and
 * the vehicle list built on them or beside them. The constraint on TResponse ties each reply to
 * the same DTO type as the request.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// TResponse must be a GetResponse of TDto, so a request cannot be paired with a reply for a
    /// different DTO.
    /// </summary>
    public abstract class VehicleBaseRequest<TDto, TResponse> : GetRequest<TDto, TResponse> 
        where TResponse : GetResponse<TDto>
    {
        protected VehicleBaseRequest()
        {
        }

        public ulong VehicleId { get; set; }

        public override string ToString()
        {
            // GetType().Name gives the runtime subclass name, so a subclass without its own
            // override prints, for example, "Foo: 42".
            return GetType().Name + ": " + VehicleId;
        }
    }

    /// <summary>
    /// The {VehicleId} route segment fills the inherited VehicleId.
    /// </summary>
    [Route("/vehicles/{VehicleId}", "GET")]
    public sealed class VehiclePkRequest : VehicleBaseRequest<Vehicle, VehicleResponse>
    {
        public bool IncludeRange { get; set; }
        public override string ToString()
        {
            // This override drops VehicleId from the text.
            return "VehiclePkRequest";
        }
    }

    /// <summary>
    /// Collection counterpart of VehicleBaseRequest, with the same VehicleId and the same ToString
    /// pattern.
    /// </summary>
    public abstract class VehicleBaseQueryCollectionRequest<TDto, TResponse> : GetCollectionRequest<TDto, TResponse>
        where TResponse : GetCollectionResponse<TDto>
    {
        protected VehicleBaseQueryCollectionRequest()
        {
        }

        public ulong VehicleId { get; set; }

        public override string ToString()
        {
            return GetType().Name + ": " + VehicleId;
        }
    }

    /// <summary>
    /// Lists vehicles and does not derive from the vehicle bases, so it has no VehicleId.
    /// </summary>
    [Route("/vehicles", "GET")]
    public class VehicleQueryCollectionRequest : GetCollectionRequest<Vehicle, VehicleCollectionResponse>
    {
        public bool IncludeRange { get; set; }
        public override string ToString()
        {
            return "VehicleQueryCollectionRequest";
        }
    }

    /// <summary>
    /// Reply holding one Vehicle, or empty when built with no arguments.
    /// </summary>
    public class VehicleResponse : GetResponse<Vehicle>
    {
        public VehicleResponse()
        {
        }

        public VehicleResponse(Vehicle vehicle) : base(vehicle)
        {
        }
    }
}
