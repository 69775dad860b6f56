/*
 * Reply type for the distribution request, built empty or wrapping one DrivingStyleDistribution
 * that is passed to the base.
 */
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
	public class DrivingStyleDistributionResponse : GetResponse<DrivingStyleDistribution>
	{
		public DrivingStyleDistributionResponse()
		{
		}

		public DrivingStyleDistributionResponse(DrivingStyleDistribution distribution) : base(distribution)
		{
		}
	}
}
