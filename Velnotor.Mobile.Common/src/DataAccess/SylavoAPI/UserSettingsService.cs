using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using ServiceStack;
using System.Collections.Generic;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class UserSettingsService : ServiceBase, IUserSettingsService
    {
        public UserSettingsService(ServerSettings settings) : base(settings)
        {
        }

        /// <summary>
        /// Returns an empty list when there is no response. Otherwise it returns the Result as given,
        /// which may still be null.
        /// </summary>
        public List<UserSetting> GetUserSettings(Session session)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                var request = new UserSettingsRequest();
                
                var response = client.Get(request);
                if (response == null)
                {
                    return new List<UserSetting>();
                }
                return response.Result;
            }
            catch (WebServiceException)
            {
                throw;
            }
        }
    }
}
