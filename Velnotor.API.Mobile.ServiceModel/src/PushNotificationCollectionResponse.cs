/*
 * Holds the PNSPushNotification topics, with page values, that answer the subscription topics
 * request.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class PushNotificationCollectionResponse : GetCollectionResponse<PNSPushNotification>
    {
        /// <summary>
        /// With no arguments it starts from an empty list, page 1, page size 0 and total 0, and
        /// chains to the other constructor.
        /// </summary>
        public PushNotificationCollectionResponse() : this(new List<PNSPushNotification>(), 1, 0, 0 /* No Pagination*/) {}
        public PushNotificationCollectionResponse(IEnumerable<PNSPushNotification> result, int pageNumber, int pageSize, int totalItemCount) : base(result, pageNumber, pageSize, totalItemCount) { }
    }
}
