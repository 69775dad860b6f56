/*
 * Paged response holding UserSetting items.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class UserSettingsResponse : GetCollectionResponse<UserSetting>
    {
        /// <summary>
        /// Starts empty with page 1, size 0 and total 0.
        /// </summary>
        public UserSettingsResponse() 
            : this(new List<UserSetting>(), 1, 0, 0)
        {
        }

        public UserSettingsResponse(IEnumerable<UserSetting> collection, int pageNumber, int pageSize, int totalItemCount)
            : base(collection, pageNumber, pageSize, totalItemCount)
        {
        }
    }
}
