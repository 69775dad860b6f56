/*
 * Turns a score model into whole-number percentages for display and builds the list of sub-scores
 * to show, using weights taken from settings. Each constructor runs CopyFrom once. The value -1
 * marks a missing score, either because the whole input was null or because that one sub-score had
 * no value. GetSubScoreList reads the current properties and settings on every call, so changes
 * made after construction show up in its result.
 */
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    public class OptiDriveScoreViewModel
    {
        /// <summary>
        /// Shared instance with every score set to -1 and default settings.
        /// </summary>
        public static OptiDriveScoreViewModel EMPTY = new OptiDriveScoreViewModel(null);

        /// <summary>
        /// Used by the first two constructors. Its weights decide which sub-scores GetSubScoreList
        /// returns.
        /// </summary>
        private OptiDriveSettings settings = new OptiDriveSettings();

        public OptiDriveScoreViewModel() { CopyFrom(null); }
        public OptiDriveScoreViewModel(OptiDriveScore dto) { CopyFrom(dto); }
        public OptiDriveScoreViewModel(OptiDriveScore dto, OptiDriveSettings optiDriveSettings)
        {
            settings = optiDriveSettings;
            CopyFrom(dto);
        }

        private void CopyFrom(OptiDriveScore dto)
        {
            if (dto != null)
            {
                TotalScore = NormalizeOptiDrive(dto.TotalScore);
                GreenSpeedScore = NormalizeOptiDrive(dto.GreenSpeedScore);
                SpeedingScore = NormalizeOptiDrive(dto.SpeedingScore);
                IdlingScore = NormalizeOptiDrive(dto.IdlingScore);
                FuelScore = NormalizeOptiDrive(dto.FuelScore);
                ConstantSpeedScore = NormalizeOptiDrive(dto.ConstantSpeedScore);
                CoastingScore = NormalizeOptiDrive(dto.CoastingScore);
                GearShiftingScore = NormalizeOptiDrive(dto.GearShiftingScore);
                DrivingEventsScore = NormalizeOptiDrive(dto.DrivingEventsScore);
            }
            else
            {
                // With no input at all, every score gets the -1 missing marker.
                TotalScore = -1;
                GreenSpeedScore = -1;
                SpeedingScore = -1;
                IdlingScore = -1;
                FuelScore = -1;
                ConstantSpeedScore = -1;
                CoastingScore = -1;
                GearShiftingScore = -1;
                DrivingEventsScore = -1;
            }
        }

        private int NormalizeOptiDrive(double? optiDriveScore)
        {
            // A null sub-score maps to the same -1 marker that a null DTO produces.
            if (!optiDriveScore.HasValue)
                return -1;
            return NormalizeOptiDrive(optiDriveScore.Value);
        }

        private int NormalizeOptiDrive(double optiDriveScore)
        {
            // Scales a 0–1 fraction to a percentage, rounding exact halves down. For example,
            // 0.875 gives 87.5 - 0.5 = 87, which stays 87, while 0.876 gives about 87.1, which
            // rounds up to 88.
            double parsedValue = System.Math.Ceiling(optiDriveScore * 100 - 0.5);
            // Only the top is capped, so 1.2 becomes 100. There is no lower bound, so -0.2 becomes
            // -20.
            return System.Math.Min(100, (int)parsedValue);
        }

        public int TotalScore { get; set; }
        public int GreenSpeedScore { get; set; }
        public int FuelScore { get; set; }
        public int IdlingScore { get; set; }
        public int SpeedingScore { get; set; }
        public int ConstantSpeedScore { get; set; }
        public int CoastingScore { get; set; }
        public int GearShiftingScore { get; set; }
        public int DrivingEventsScore { get; set; }

        public List<OptiDriveSubScore> GetSubScoreList()
        {
            // The order of this list is the order in which the sub-scores are returned.
            var rawList = new List<System.Tuple<decimal, OptiDriveSubScore>>
            {
                System.Tuple.Create(settings.SpeedingWeight, new OptiDriveSubScore { Name = Words.OptiDriveSpeeding, Score = SpeedingScore }),
                System.Tuple.Create(settings.DrivingEventsWeight, new OptiDriveSubScore { Name = Words.OptiDriveDrivingEvent, Score = DrivingEventsScore }),
                System.Tuple.Create(settings.IdlingWeight, new OptiDriveSubScore { Name = Words.OptiDriveIdling, Score = IdlingScore }),
                System.Tuple.Create(settings.FuelConsumptionWeight, new OptiDriveSubScore { Name = Words.OptiDriveFuelConsumption, Score = FuelScore }),
                System.Tuple.Create(settings.GreenSpeedWeight, new OptiDriveSubScore { Name = Words.OptiDriveGreenSpeed, Score = GreenSpeedScore }),
                System.Tuple.Create(settings.ConstantSpeedWeight, new OptiDriveSubScore { Name = Words.OptiDriveConstantSpeed, Score = ConstantSpeedScore }),
                System.Tuple.Create(settings.CoastingWeight, new OptiDriveSubScore { Name = Words.OptiDriveCoasting, Score = CoastingScore }),
                System.Tuple.Create(settings.GearShiftingWeight, new OptiDriveSubScore { Name = Words.OptiDriveGearShifting, Score = GearShiftingScore })
            };
            // Drops any sub-score whose weight is zero or negative and keeps the rest in order. A
            // sub-score of -1 is still included if its weight is positive.
            return rawList.Where(t => t.Item1 > 0).Select(t => t.Item2).ToList();
        }
    }
}
