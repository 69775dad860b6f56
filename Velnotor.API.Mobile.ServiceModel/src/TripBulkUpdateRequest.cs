/*
 * Posts one Approved flag and a list of TripIds, answered with a TripCollectionResponse.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/trips/update", "POST")]
    public sealed class TripBulkUpdateRequest : GetCollectionRequest<Trip, TripCollectionResponse>
    {
        public IList<ulong> TripIds { get; set; }
        public bool Approved { get; set; }

        public override string ToString()
        {
            // Only the flag is printed, for example "TripBulkUpdateRequest: True"; the ids are
            // left out.
            return "TripBulkUpdateRequest: " + Approved;
        }
    }
}
