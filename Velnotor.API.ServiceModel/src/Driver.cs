/*
 * Driver profile exchanged with the server: identity and contact fields, approval level, default
 * trip type, consent and promotion flags, fleet membership and the OptiDriveSettings weights.
 */
namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Not sealed: DriverUpdateRequest sends a whole Driver as its body.
    /// </summary>
    public class Driver : CommonDtoBase<Driver>
    {
        /// <summary>
        /// Same id type as Trip.DriverId.
        /// </summary>
        public ulong Id { get; set; }
        public string UniqueId { get; set; }
        public bool Active { get; set; }
        public string FirstName { get; set; }
        public string SurName { get; set; }
        public string PhoneNumber { get; set; }
        public string Description { get; set; }
        public string EmployeeNumber { get; set; }
        public string Label { get; set; }
        public string DomicileMark { get; set; }
        /// <summary>
        /// A plain number here, not the ApprovalLevel DTO that trips carry.
        /// </summary>
        public int ApprovalLevel { get; set; }
        /// <summary>
        /// Spelled as it stands; the JSON member takes the property's name, so renaming it changes
        /// what is sent and read.
        /// </summary>
        public ulong DefaulTripTypeId { get; set; }
        public bool DefaultTripTypeEnabled { get; set; }
        public bool ContactAllowed { get; set; }
        public bool ShareDataAllowed { get; set; }
        public Gender Gender { get; set; }
        /// <summary>
        /// Kept as a string, exactly as sent.
        /// </summary>
        public string LastModified { get; set; }
        public bool CanMakeA1Trips { get; set; }
        public bool CanDownloadTripRegistrationReport { get; set; }
        public bool UsePhoneForPromotionAllowed { get; set; }
        public bool UseEmailForPromotionAllowed { get; set; }
        public bool IsPartOfFleet { get; set; }
        public OptiDriveSettings OptiDriveSettings { get; set; }
    }
}
