/*
 * Queries trip summaries over GET with a Before bound, the NoPwz and IncludeDay flags and an int
 * DateMethod; none of these comes from the path.
 */
using System;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips/summary", "GET")]
    public sealed class SummaryQueryCollectionRequest : GetCollectionRequest<Summary, SummaryCollectionResponse>
    {
        public DateTimeOffset? Before { get; set; }
        public bool NoPwz { get; set; }

        public int DateMethod { get; set; }
        public bool IncludeDay { get; set; }

        public override string ToString()
        {
            // A null Before adds nothing, giving "SummaryQueryCollectionRequest: ".
            return "SummaryQueryCollectionRequest: " + Before;
        }
    }
}
