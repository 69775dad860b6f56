using System;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    /// <summary>
    /// One point of a driving-style trend. The values are decimals, as the charts take them.
    /// </summary>
    public class Trend
    {
        public Trend(API.ServiceModel.Trend dto)
        {
            Date = dto.Date;
            TimeRange = dto.TimeRange;
            DrivingStyleScore = (decimal)dto.DrivingStyleScore;
            FuelConsumption = dto.FuelConsumption;
            Co2 = dto.Co2;
            Total = dto.Total;
        }

        public DateTime Date { get; private set; }
        public TimeRange TimeRange { get; private set; }
        public decimal DrivingStyleScore { get; private set; }
        public decimal FuelConsumption { get; private set; }
        public decimal Co2 { get; private set; }
        public int Total { get; private set; }
    }
}
