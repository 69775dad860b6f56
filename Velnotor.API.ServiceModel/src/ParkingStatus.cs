/*
 * State of the current parking session: whether parked, its start, current and stop times in UTC,
 * the zone and location names, tariff and price texts, and position.
 */
using System;

namespace Velnotor.API.ServiceModel
{
    public class ParkingStatus : CommonDtoBase<ParkingStatus>
    {
        public int ParkingSessionId { get; set; }
        public bool Parked { get; set; }
        /// <summary>
        /// The times are nullable, so each stays null when the reply leaves it out.
        /// </summary>
        public DateTime? StartUtc { get; set; }
        public DateTime? CurrentUtc { get; set; }
        public DateTime? StopUtc { get; set; }
        public string LocationName { get; set; }
        public string ZoneNumber { get; set; }
        public string TariffInfo { get; set; }
        /// <summary>
        /// Price is text, shown as the server sends it.
        /// </summary>
        public string Price { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
