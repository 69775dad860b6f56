/*
 * Query for an averaged driving-style result, sent as GET /trips/averageddrivingstyle and answered
 * by AveragedDrivingStyleResponse. The bool flags are false unless the client sends them.
 */
using System;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips/averageddrivingstyle", "GET")]
    public sealed class AveragedDrivingStyleRequest : GetRequest<AveragedDrivingStyle, AveragedDrivingStyleResponse>
    {
        public DateTimeOffset? Start { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTimeOffset? End { get; set; }
        public bool IncludeRanking { get; set; }
        public bool IncludeScoreAverage { get; set; }
        public bool IncludeCheckIfDrivingStyleIsEnabled { get; set; }
        public bool A1Trips { get; set; }

        public override string ToString()
        {
            // A default instance prints "[AveragedDrivingStyleRequest: ; ; ; False; False; False;
            // False]", because null dates format as empty text.
            return $"[AveragedDrivingStyleRequest: {StartDate}; {Start}; {End}; {IncludeRanking}; {IncludeScoreAverage}; {IncludeCheckIfDrivingStyleIsEnabled}; {A1Trips}]";
        }
    }
}
