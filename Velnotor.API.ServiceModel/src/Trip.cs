/*
 * A trip as exchanged with the server: driver and vehicle, times, origin and destination, length
 * and mileage, fuel figures, driving-style scores, waypoints, approval state and the editable
 * logbook texts.
 */
using System;
using System.Collections.Generic;

namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Not sealed: TripUpdateRequest sends a whole Trip as its body.
    /// </summary>
    public class Trip : CommonDtoBase<Trip>
    {
        public ulong Id { get; set; }
        public ulong DriverId { get; set; }
        public Vehicle Vehicle { get; set; }
        /// <summary>
        /// The mobile Trip looks this id up in its driver's valid trip types, else shows an unknown
        /// type with this id.
        /// </summary>
        public ulong TripTypeId { get; set; }
        public DateTimeOffset StartTimestamp { get; set; }
        public DateTimeOffset EndTimestamp { get; set; }
        public Address Origin { get; set; }
        public Address Destination { get; set; }
        /// <summary>
        /// The mobile Trip refuses an update whose DetourDistance is larger than this Length.
        /// </summary>
        public decimal Length { get; set; }
        public decimal DrivenMileageAtStart { get; set; }
        public decimal DrivenMileageAtEnd { get; set; }
        public decimal? FuelConsumption { get; set; }
        public decimal? FuelConsumptionAbsolute { get; set; }
        public decimal? FuelConsumptionDeviation { get; set; }
        public DrivingStyle DrivingStyle { get; set; }
        public OptiDriveScore OptiDriveScore { get; set; }
        /// <summary>
        /// The mobile Route sorts these by Sequence, so the order in the list does not matter.
        /// </summary>
        public List<WayPoint> WayPoints { get; set; }
        public ApprovalState ApprovalState { get; set; }
        /// <summary>
        /// Becomes CanUpdateApproval on the mobile Trip.
        /// </summary>
        public bool CanApprove { get; set; }
        public bool IsA1 { get; set; }
        /// <summary>
        /// What the server allows on this trip, for example "editLogbook".
        /// </summary>
        public List<string> ControlFlags { get; set; }
        public string Purpose { get; set; }
        public string Contact { get; set; }
        public string Remarks { get; set; }
        public decimal DetourDistance { get; set; }
        /// <summary>
        /// The mobile Trip sends this back unchanged in TripUpdateRequest.
        /// </summary>
        public string LastModified { get; set; }
    }
}
