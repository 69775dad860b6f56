/*
 * Queries trip trends over GET with an optional ToDate and an A1Trips flag, both bound from
 * outside the path.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips/trend", "GET")]
    public sealed class TrendQueryCollectionRequest : GetCollectionRequest<Trend, TrendCollectionResponse>
    {
        public DateTimeOffset? ToDate { get; set; }
        public bool A1Trips { get; set; }

        public override string ToString()
        {
            // A null ToDate prints "-" instead of an empty string.
            return "TrendQueryCollectionRequest: " + (ToDate.HasValue ? ToDate.Value.ToString() : "-");
        }
    }
}
