namespace Velnotor.API.ServiceModel
{
    public class Summary : CommonDtoBase<Summary>
    {
        public TimeRange TimeRange { get; set; }
        /// <summary>
        /// Null for the totals over all trip types.
        /// </summary>
        public ulong? TripTypeId { get; set; }
        public uint NumberOfTrips { get; set; }
        public int? NumberOfApprovedTrips { get; set; }
        public int? NumberOfNotApprovedTrips { get; set; }
        /// <summary>
        /// In km.
        /// </summary>
        public decimal Distance { get; set; }
        public decimal DistanceZeroEmission { get; set; }
        /// <summary>
        /// In seconds.
        /// </summary>
        public uint Duration { get; set; }
        public decimal TotalFuelConsumption { get; set; }
        public decimal AverageFuelConsumption { get; set; }
    }
}
