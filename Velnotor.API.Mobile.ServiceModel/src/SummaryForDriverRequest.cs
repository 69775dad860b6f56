/*
 * Queries trip summaries for the driver over GET. It has the same Before, NoPwz and DateMethod
 * fields as the general summary query, but no IncludeDay.
 */
using System;
using ServiceStack;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips/driverSummary", "GET")]
    public sealed class SummaryForDriverRequest : GetCollectionRequest<Summary, SummaryCollectionResponse>
    {
        public DateTimeOffset? Before { get; set; }
        public bool NoPwz { get; set; }

        public int DateMethod { get; set; }
        public override string ToString()
        {
            // Returns a fixed label and includes none of the fields.
            return "privateMileageRequest: ";
        }
    }
}
