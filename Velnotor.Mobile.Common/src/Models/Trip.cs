/*
 * Wraps a trip DTO for the screens: the private CopyFrom unpacks the DTO into read-only values and
 * into the editable trip type, purpose, contact, remarks, detour and approval. A screen edits a
 * Clone, calls SendUpdateToServer on it with the original to send the edited values, and the
 * original then takes the result through CopyFrom(Trip). The dto field keeps the last DTO taken
 * in, whose LastModified goes back with the next update. A clone keeps the Driver and service of
 * the trip it came from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Address = Velnotor.API.ServiceModel.Address;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// A trip of the driver. The screens edit a Clone, send it with SendUpdateToServer and copy it
    /// back onto the original with CopyFrom once the server has taken it.
    /// </summary>
    public class Trip
    {
        /// <summary>
        /// Used only to send updates; a clone shares it.
        /// </summary>
        private readonly ITripService service;
        /// <summary>
        /// Last DTO taken in; CopyFrom(Trip) takes it from the other trip, and SendUpdateToServer
        /// sends its LastModified.
        /// </summary>
        private API.ServiceModel.Trip dto;

        /// <summary>
        /// dto must not be null, since CopyFrom reads its members at once; with a null driver the
        /// trip type falls back to an unknown type.
        /// </summary>
        public Trip(API.ServiceModel.Trip dto, Driver driver, ITripService service)
        {
            Driver = driver;
            this.service = service;
            CopyFrom(dto);
        }

        public Driver Driver { get; private set; }
        public ulong Id { get; private set; }
        public DateTimeOffset StartTime { get; private set; }
        public DateTimeOffset EndTime { get; private set; }
        public Address Origin { get; private set; }
        public Address Destination { get; private set; }
        /// <summary>
        /// Null when the DTO has no address.
        /// </summary>
        public string FormattedOrigin => Origin?.ToDisplayableString();
        public string FormattedDestination => Destination?.ToDisplayableString();
        /// <summary>
        /// Local day and full month name in the current culture, for example 5 March.
        /// </summary>
        public string FormattedStartDate => StartTime.ToLocalTime().ToString("d MMMM");
        public decimal Length { get; private set; }
        public decimal DrivenMileageAtStart { get; private set; }
        public decimal DrivenMileageAtEnd { get; private set; }
        public bool IsA1 { get; private set; }
        public decimal? FuelConsumption { get; private set; }
        public decimal? FuelConsumptionAbsolute { get; private set; }
        public decimal? FuelConsumptionDeviation { get; private set; }
        public DrivingStyle DrivingStyle { get; private set; }
        public Vehicle Vehicle { get; private set; }
        /// <summary>
        /// Rebuilt from the waypoints each time a DTO is taken in.
        /// </summary>
        public Route Route { get; private set; }
        /// <summary>
        /// What the server allows on this trip, for example "editLogbook"; null allows everything.
        /// </summary>
        public List<string> ControlFlags { get; private set; }
        /// <summary>
        /// Each trip holds its own instance: Clone, both CopyFrom methods and the approve methods
        /// all make a new one.
        /// </summary>
        public ApprovalState ApprovalState { get; private set; }
        /// <summary>
        /// Whether the server lets the driver approve or unapprove this trip.
        /// </summary>
        public bool CanUpdateApproval { get; private set; }

        /// <summary>
        /// Compared by Id when changes are collected for an update.
        /// </summary>
        public TripType TripType { get; set; }
        public string Purpose { get; set; }
        public string Contact { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// The private detour within a business trip, in km.
        /// </summary>
        public decimal DetourDistance { get; set; }

        public Trip Clone()
        {
            // MemberwiseClone shares the DTO, Route, Vehicle and every other reference member;
            // only ApprovalState gets its own instance.
            var clone = (Trip)MemberwiseClone();
            clone.ApprovalState = new ApprovalState(ApprovalState.Approved, ApprovalState.Level);
            return clone;
        }

        public void ApproveByDriver()
        {
            // CanUpdateApproval comes from the DTO's CanApprove; when it is false the approval is
            // left as it was.
            if (!CanUpdateApproval)
                throw new InvalidOperationException(Words.TripAlreadyApproved);
            // Built from the flag alone, while Clone and CopyFrom also pass the level.
            ApprovalState = new ApprovalState(true);
        }

        public void UnapproveByDriver()
        {
            if (!CanUpdateApproval)
                throw new InvalidOperationException(Words.TripAlreadyApproved);
            // Same check and same one-argument state as ApproveByDriver, with false.
            ApprovalState = new ApprovalState(false);
        }

        /// <summary>
        /// Sends what differs from the original trip, and takes the server's answer as this trip's
        /// new state. A detour longer than the trip is refused before anything is sent.
        /// </summary>
        public void SendUpdateToServer(Trip original)
        {
            // Example: a 12.5 km trip with a 13 km detour throws here, and the service is never
            // called.
            if (DetourDistance > Length)
                throw new InvalidTripException(Words.DetourDistanceTooLong);
            // Names the edited values that differ from the original; an empty list still leads to
            // a request.
            var changes = new List<TripChangedProperty>();
            // An empty text and no text are the same to the screens.
            Func<string, string, bool> differs = (a, b) => (a ?? string.Empty) != (b ?? string.Empty);
            // Types are compared by Id, so another instance with the same Id counts as unchanged.
            if (TripType.Id != original.TripType.Id) changes.Add(TripChangedProperty.TripTypeId);
            // For example null and "" give no change, but "a" and "A" do.
            if (differs(Remarks, original.Remarks)) changes.Add(TripChangedProperty.Remarks);
            // Only the approved flag counts; a different level alone is not listed.
            if (ApprovalState.Approved != original.ApprovalState.Approved) changes.Add(TripChangedProperty.Approved);
            if (DetourDistance != original.DetourDistance) changes.Add(TripChangedProperty.DetourDistance);
            if (differs(Purpose, original.Purpose)) changes.Add(TripChangedProperty.Purpose);
            if (differs(Contact, original.Contact)) changes.Add(TripChangedProperty.Contact);
            // Every editable value is sent, changed or not; ChangedProperties tells the server
            // which ones changed.
            var request = new TripUpdateRequest
            {
                Id = Id,
                LastModified = dto.LastModified,
                TripTypeId = TripType.Id,
                Remarks = Remarks,
                ApprovalState = ApprovalState.ToDto(),
                DetourDistance = DetourDistance,
                Purpose = Purpose,
                Contact = Contact,
                ChangedProperties = changes
            };
            // The session comes from this trip's Driver.
            var answer = service.UpdateTrip(request, Driver.CurrentSession);
            // A null answer leaves this trip as edited; otherwise the answer replaces all values,
            // edits included.
            if (answer != null)
                CopyFrom(answer);
        }

        /// <summary>
        /// Takes over the other trip's DTO and edited values; Driver and service stay this trip's,
        /// and other's dto must be set.
        /// </summary>
        public void CopyFrom(Trip other)
        {
            CopyFrom(other.dto);
            // The private CopyFrom just set these from the DTO; they are overwritten with the
            // other trip's edits, which may differ from its DTO.
            TripType = other.TripType;
            Purpose = other.Purpose;
            Contact = other.Contact;
            Remarks = other.Remarks;
            DetourDistance = other.DetourDistance;
            // A new instance, so the two trips never share an ApprovalState.
            ApprovalState = new ApprovalState(other.ApprovalState.Approved, other.ApprovalState.Level);
        }

        private void CopyFrom(API.ServiceModel.Trip trip)
        {
            // Kept for the LastModified of the next update and for CopyFrom(Trip).
            dto = trip;
            Id = trip.Id;
            StartTime = trip.StartTimestamp;
            EndTime = trip.EndTimestamp;
            Origin = trip.Origin;
            Destination = trip.Destination;
            Length = trip.Length;
            DrivenMileageAtStart = trip.DrivenMileageAtStart;
            DrivenMileageAtEnd = trip.DrivenMileageAtEnd;
            IsA1 = trip.IsA1;
            FuelConsumption = trip.FuelConsumption;
            FuelConsumptionAbsolute = trip.FuelConsumptionAbsolute;
            FuelConsumptionDeviation = trip.FuelConsumptionDeviation;
            DrivingStyle = new DrivingStyle(trip.DrivingStyle);
            Vehicle = trip.Vehicle != null ? new Vehicle(trip.Vehicle) : null;
            // Route sorts the waypoints by Sequence and takes a null list as empty, which gives a
            // route that is not Valid.
            Route = new Route(trip.WayPoints);
            // The DTO's list itself is kept, not a copy.
            ControlFlags = trip.ControlFlags;
            CanUpdateApproval = trip.CanApprove;
            // The driver's own list is used, so that a trip's type is one of ValidTripTypes.
            TripType = Driver?.ValidTripTypes.FirstOrDefault(t => t.Id == trip.TripTypeId) ?? new TripType(trip.TripTypeId, Words.Unknown);
            Purpose = trip.Purpose;
            Contact = trip.Contact;
            Remarks = trip.Remarks;
            DetourDistance = trip.DetourDistance;
            // A missing approval state reads as not approved and a missing level as 0; for example
            // Approved true with no ApprovalLevel gives (true, 0).
            ApprovalState = trip.ApprovalState == null ? new ApprovalState(false)
                : new ApprovalState(trip.ApprovalState.Approved, trip.ApprovalState.ApprovalLevel?.Level ?? 0);
        }
    }
}
