/*
 * Wraps the service-model score in a client-side object whose properties carry a "Score" suffix.
 * The constructor copies values in and ToDto copies them back out into a new service object, with
 * the two mappings mirroring each other. A null input leaves TotalScore at 0 and every sub-score
 * null. The sub-scores are nullable, so a missing score stays distinct from zero.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    public class OptiDriveScore
    {
        public double TotalScore { get; set; }
        public double? GreenSpeedScore { get; set; }
        public double? FuelScore { get; set; }
        public double? IdlingScore { get; set; }
        public double? SpeedingScore { get; set; }
        public double? ConstantSpeedScore { get; set; }
        public double? CoastingScore { get; set; }
        public double? GearShiftingScore { get; set; }
        public double? DrivingEventsScore { get; set; }

        /// <summary>
        /// Null is accepted, because CopyFrom skips the copy in that case.
        /// </summary>
        public OptiDriveScore(Velnotor.API.ServiceModel.OptiDriveScore dto)
        {
            CopyFrom(dto);
        }

        /// <summary>
        /// Builds a fresh DTO on each call, so a round trip through the constructor and this method
        /// keeps every value.
        /// </summary>
        public Velnotor.API.ServiceModel.OptiDriveScore ToDto()
        {
            return new Velnotor.API.ServiceModel.OptiDriveScore()
            {
                Total = TotalScore,
                GreenSpeed = GreenSpeedScore,
                Speeding = SpeedingScore,
                Idling = IdlingScore,
                FuelConsumption = FuelScore,
                ConstantSpeed = ConstantSpeedScore,
                Coasting = CoastingScore,
                GearShifting = GearShiftingScore,
                DrivingEvents = DrivingEventsScore
            };
        }

        private void CopyFrom(Velnotor.API.ServiceModel.OptiDriveScore dto)
        {
            // Without this guard a null DTO would throw, so null is treated as an empty score
            // instead.
            if (dto != null)
            {
                TotalScore = dto.Total;
                GreenSpeedScore = dto.GreenSpeed;
                SpeedingScore = dto.Speeding;
                IdlingScore = dto.Idling;
                FuelScore = dto.FuelConsumption;
                ConstantSpeedScore = dto.ConstantSpeed;
                CoastingScore = dto.Coasting;
                GearShiftingScore = dto.GearShifting;
                DrivingEventsScore = dto.DrivingEvents;
            }
        }
    }
}
