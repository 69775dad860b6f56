/*
 * Stands in for the driver back end: each data call blocks the thread for 200 ms and returns fixed
 * values built fresh on each call, ignoring session, credential and retry arguments. Login through
 * either RequestTokens overload gives the same token pair, so the rest of the app sees a normal
 * authenticated session. The driver returned by GetDriver has default trip type id 1, which
 * matches the first entry that GetValidTripTypes yields.
 */
using System;
using System.Collections.Generic;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.Simulated;
using Velnotor.Mobile.Common.Models;
using TripType = Velnotor.Mobile.Common.Models.TripType;
using ApprovalLevel = Velnotor.API.ServiceModel.ApprovalLevel;
using Driver = Velnotor.API.ServiceModel.Driver;
using WayPoint = Velnotor.API.ServiceModel.WayPoint;
using Coordinate = Velnotor.API.ServiceModel.Coordinate;

namespace Velnotor.Mobile.Common.DataAccess.DemoMode {
    public class DemoDriverService : IDriverService {
        #region Private fields

        readonly SimulatedServer server = new SimulatedServer();

        #endregion

        /// <summary>
        /// Any username, password and company are accepted; the pair is identical to the one the
        /// refresh overload returns, so a refreshed session looks the same as a fresh login.
        /// </summary>
        public TokenPair RequestTokens(string username, string password, string company) {
            SimulateNetworkDelay();
            return new TokenPair("refresh token", "access token");
        }

        public TokenPair RequestTokens(string refreshToken) {
            SimulateNetworkDelay();
            return new TokenPair("refresh token", "access token");
        }

        /// <summary>
        /// Virtual, so a derived demo service can offer other trip types; ids 1 to 3 carry the
        /// private, commute and business labels from Words.
        /// </summary>
        public virtual List<TripType> GetValidTripTypes(Session session, bool retry = true) {
            SimulateNetworkDelay();
            return new List<TripType> {
                new TripType(1, Words.TripTypePrivate),
                new TripType(2, Words.TripTypeCommute),
                new TripType(3, Words.TripTypeBusiness)
            };
        }

        public virtual List<ApprovalLevel> GetApprovalLevels(Session session, bool retry = true) {
            SimulateNetworkDelay();
            return new List<ApprovalLevel>();
        }

        public Driver GetDriver(Session currentSession, bool retry = true) {
            SimulateNetworkDelay();
            // DefaulTripTypeId 1 matches the first trip type returned by GetValidTripTypes.
            return new Driver { ApprovalLevel = 1, DefaulTripTypeId = 1 };
        }

        public Tuple<WayPoint, Address> GetLastKnownPosition(Session currentSession, bool retry = true) {
            SimulateNetworkDelay();
            // PassedTimestamp is taken from DateTime.Now, so the position always appears freshly
            // reported whenever it is requested.
            WayPoint wayPoint = new WayPoint() {
                Coordinate = new Coordinate() { Latitude = 52.37773M, Longitude = 4.8984M },
                Id = 1,
                PassedTimestamp = DateTime.Now,
            };
            // The address is fixed and not derived from the coordinate above; both are returned
            // together as one tuple.
            Address address = new Address() { City = "Amsterdam", Country = "NL", PostalCode = "1234AB", State = "Noord Holland", Street = "Prins Hendrikkade 33", };
            return new Tuple<WayPoint, Address>(wayPoint, address);
        }

        public IList<Authorization> GetAuthorizations(Session session, int retry = 10) {
            SimulateNetworkDelay();

            // Five authorization codes are granted on every call; the int retry parameter is
            // ignored.
            return new List<Authorization>() {
                new Authorization { Code = AuthorizationCode._Vehicle },
                new Authorization { Code = AuthorizationCode._Profile },
                new Authorization { Code = AuthorizationCode._Drivers },
                new Authorization { Code = AuthorizationCode._Trip },
                new Authorization { Code = AuthorizationCode.RoadSideAssistance },
            };
        }

        public IList<Subscription> GetSubscriptions(Session session, bool retry = true) {
            // Returns an empty list at once, without the simulated delay.
            return new List<Subscription>();
        }

        public void UpdateServerSettings(SylavoAPI.ServerSettings settings) {}

        public Driver UpdateDriver(Driver d, Session session, bool retry = true) {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public void EraseTripData(Session session, bool retry = true) {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public bool SendCredentials(string emailAddress, string companyName, bool isUsername) {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public void ChangePassword(Session session, string oldPassword, string newPassword, bool retry = true) {
            throw new NotImplementedException("This is not used in demo mode");
        }

        /// <summary>
        /// Thread.Sleep blocks the caller's thread, so a call made from a UI thread freezes it for
        /// 200 ms.
        /// </summary>
        void SimulateNetworkDelay() {
            System.Threading.Thread.Sleep(200);
        }
    }
}
