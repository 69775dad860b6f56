/*
 * OptiDrive score of a trip, trend or average: a Total plus part scores for fuel, speed, idling,
 * coasting, driving events and gear shifting.
 */
namespace Velnotor.API.ServiceModel
{
    public class OptiDriveScore : CommonDtoBase<OptiDriveScore>
    {
        public double Total { get; set; }
        /// <summary>
        /// Part scores are nullable and stay null when a reply leaves them out.
        /// </summary>
        public double? FuelConsumption { get; set; }
        public double? GreenSpeed { get; set; }
        public double? Idling { get; set; }
        public double? Speeding { get; set; }
        public double? Coasting { get; set; }
        public double? ConstantSpeed { get; set; }
        public double? DrivingEvents { get; set; }
        public double? GearShifting { get; set; }
    }
}
