/*
 * GET request for a driving-style distribution over an optional Start to End window, plus an
 * A1Trips flag.
 */
using System;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
	[Route("/trips/drivingstyledistribution", "GET")]
	public class DrivingStyleDistributionRequest : GetRequest<DrivingStyleDistribution, DrivingStyleDistributionResponse>
	{
		public DateTimeOffset? Start { get; set; }
		public DateTimeOffset? End { get; set; }
		public bool A1Trips { get; set; }

		public override string ToString()
		{
			// Unset values print as "[DrivingStyleDistributionRequest: ; ; False]".
			return $"[DrivingStyleDistributionRequest: {Start}; {End}; {A1Trips}]";
		}
	}
}
