/*
 * Declares a single call that reads the user's settings for a session.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IUserSettingsService: IService
    {
        List<UserSetting> GetUserSettings(Session session);
    }
}
