/*
 * One point of a driving trend for a TimeRange at a Date: distance, duration, speed, fuel use,
 * CO2, style score and ratings, ranking and an OptiDriveScore.
 */
using System;

namespace Velnotor.API.ServiceModel
{
    public class Trend : CommonDtoBase<Trend>
    {
        public TimeRange TimeRange { get; set; }
        public DateTime Date { get; set; }
        public int Distance { get; set; }
        public double Duration { get; set; }
        public int Speed { get; set; }
        public int FuelConsumption { get; set; }
        public int Co2 { get; set; }
        /// <summary>
        /// The mobile Trend converts this double to decimal and reads only Date, TimeRange, this
        /// score, fuel use, Co2 and Total.
        /// </summary>
        public double DrivingStyleScore { get; set; }
        public int AccelerationRating { get; set; }
        public int DecelerationRating { get; set; }
        public int Ranking { get; set; }
        public int Total { get; set; }
        public OptiDriveScore OptiDriveScore { get; set; }
    }
}
