/*
 * Declares driver account calls against the backend. Tokens come from either a username, password
 * and company name, or an existing refresh token. Most other calls take the current Session and a
 * bool retry flag that defaults to true.
 */
using System;
using System.Collections.Generic;
using Velnotor.API.Security.Client;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using ApprovalLevel = Velnotor.API.ServiceModel.ApprovalLevel;
using Driver = Velnotor.API.ServiceModel.Driver;

namespace Velnotor.Mobile.Common.DataAccess
{
    public interface IDriverService : IService
    {
        TokenPair RequestTokens(string username, string password, string companyname);
        TokenPair RequestTokens(string refreshToken);
        List<Models.TripType> GetValidTripTypes(Session session, bool retry = true);
        List<ApprovalLevel> GetApprovalLevels(Session session, bool retry = true);
        IList<Subscription> GetSubscriptions(Session session, bool retry = true);
        Driver GetDriver(Session session, bool retry=true);
        /// <summary>
        /// Returns the last known position as a pair of the API waypoint and its address.
        /// </summary>
        Tuple<API.ServiceModel.WayPoint, API.ServiceModel.Address> GetLastKnownPosition(Session currentSession, bool retry = true);
        /// <summary>
        /// Unlike the other methods, retry here is an int that defaults to 10, not a bool.
        /// </summary>
        IList<Authorization> GetAuthorizations(Session session, int retry = 10);
        Driver UpdateDriver(Driver d, Session session, bool retry = true);
        void EraseTripData(Session session, bool retry = true);
        /// <summary>
        /// Takes no Session. isUsername selects which of the account's credentials is sent, and the
        /// bool result reports success.
        /// </summary>
        bool SendCredentials(string emailAddress, string companyName, bool isUsername);
        void ChangePassword(Session session, string oldPassword, string newPassword, bool retry = true);
        /// <summary>
        /// Takes only the settings object, with no Session or retry argument.
        /// </summary>
        void UpdateServerSettings(ServerSettings settings);
    }
}
