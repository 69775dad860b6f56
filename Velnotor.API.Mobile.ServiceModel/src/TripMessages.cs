/*
 * Trip update request that names the fields the client changed.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Lists the fields a trip update can mark as changed.
    /// </summary>
    public enum TripChangedProperty
    {
        TripTypeId,
        Remarks,
        Approved,
        DetourDistance,
        Purpose,
        Contact
    }

    [Route("/trips/{Id}", "PUT")]
    public class TripUpdateRequest : Trip, IReturn<TripResponse>
    {
        /// <summary>
        /// Lists the changed fields; it can be null.
        /// </summary>
        public IList<TripChangedProperty> ChangedProperties { get; set; }
        public override string ToString()
        {
            // A null list prints as "[]", while Remarks and Purpose print as "[Remarks,Purpose]"
            // after the base Trip text.
            return string.Format("TripUpdateRequest: {0},[{1}]", base.ToString(),
                             (ChangedProperties != null) ? string.Join(",", ChangedProperties) : string.Empty);
        }
    }
}
