/*
 * Queries trips over GET between optional After and Before bounds. Sort is not declared here, so
 * it comes from the base.
 */
using System;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips", "GET")]
    public class TripQueryCollectionRequest : GetCollectionRequest<Trip, TripCollectionResponse>
    {
        public DateTimeOffset? After { get; set; }
        public DateTimeOffset? Before { get; set; }

        public override string ToString()
        {
            // Null bounds print as empty, so with both unset the text is
            // "TripQueryCollectionRequest: ;;" followed by Sort.
            return "TripQueryCollectionRequest: " + After + ";" + Before + ";" + Sort;
        }
    }
}
