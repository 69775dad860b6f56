/*
 * Driving-style figures averaged over several trips: acceleration and deceleration scores and
 * ratings, optional ranking and score statistics, and an OptiDriveScore breakdown.
 */
namespace Velnotor.API.ServiceModel
{
    public class AveragedDrivingStyle : CommonDtoBase<AveragedDrivingStyle>
    {
        public double AccScore { get; set; }
        public double DecScore { get; set; }
        public int AccelerationRating { get; set; }
        public int DecelerationRating { get; set; }
        /// <summary>
        /// Ranking, Score, ScoreAvg, ScoreMax and Total are nullable, so they stay null when a
        /// reply leaves them out.
        /// </summary>
        public int? Ranking { get; set; }
        public double? Score { get; set; }
        public double? ScoreAvg { get; set; }
        public double? ScoreMax { get; set; }
        public int? Total { get; set; }
        public OptiDriveScore OptiDriveScore { get; set; }
    }
}
