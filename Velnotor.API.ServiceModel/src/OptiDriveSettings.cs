/*
 * Weights of the OptiDrive parts, carried by the Driver profile.
 */
namespace Velnotor.API.ServiceModel
{
    public class OptiDriveSettings : CommonDtoBase<OptiDriveSettings>
    {
        /// <summary>
        /// Each weight is named after an OptiDriveScore part, such as SpeedingWeight after
        /// Speeding.
        /// </summary>
        public decimal SpeedingWeight { get; set; }
        public decimal DrivingEventsWeight { get; set; }
        public decimal IdlingWeight { get; set; }
        public decimal FuelConsumptionWeight { get; set; }
        public decimal GreenSpeedWeight { get; set; }
        public decimal ConstantSpeedWeight { get; set; }
        public decimal CoastingWeight { get; set; }
        public decimal GearShiftingWeight { get; set; }
    }
}
