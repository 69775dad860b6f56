/*
 * How trips spread over driving styles, as one trip count per array element.
 */
namespace Velnotor.API.ServiceModel
{
    public class DrivingStyleDistribution : CommonDtoBase<DrivingStyleDistribution>
    {
        public int[] NumberOfTrips { get; set; }
    }
}
