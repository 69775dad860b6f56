/*
 * Driving style of a single trip: average and top speed, a score, and acceleration and
 * deceleration ratings.
 */
namespace Velnotor.API.ServiceModel
{
    public class DrivingStyle : CommonDtoBase<DrivingStyle>
    {
        public decimal AvgSpeed { get; set; }
        public decimal MaxSpeed { get; set; }
        public decimal Score { get; set; }
        public int AccelerationRating { get; set; }
        public int DecelerationRating { get; set; }
    }
}
