/*
 * Simulates the driver service for offline use. Token requests and trip types go to a private
 * SimulatedServer instance, and approval levels go there too, but only when the constructor flag
 * allows them. The other driver, position, authorization and credential calls return fixed data or
 * run local checks. ChangePassword and SendCredentials throw on certain inputs so that error paths
 * can be exercised.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.Simulated;
using Velnotor.Mobile.Common.Exceptions;
using System;
using System.Linq;
using Velnotor.Mobile.Common.Models;
using ApprovalLevel = Velnotor.API.ServiceModel.ApprovalLevel;
using Driver = Velnotor.API.ServiceModel.Driver;
using WayPoint = Velnotor.API.ServiceModel.WayPoint;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public class DriverServiceStub : IDriverService
	{
		/// <summary>
		/// Fixed at construction; it is the only input ApprovalEnabledForDriver uses.
		/// </summary>
		private readonly bool approvalEnabled;
		/// <summary>
		/// Each stub instance gets its own SimulatedServer, so its token state is not shared with
		/// other instances.
		/// </summary>
		private readonly SimulatedServer server = new SimulatedServer();

		public DriverServiceStub(bool approvalEnabled = true) 
		{
			this.approvalEnabled = approvalEnabled;
		}

		public TokenPair RequestTokens(string username, string password, string company)
		{
		    // Both values are lowercased before reaching the simulated server, so login is
		    // case-insensitive for them; a null argument throws here.
		    username = username.ToLower();
		    company = company.ToLower();
            var tokens = server.RequestToken(username, password, company);
			// The simulated server returns a pair; the first item becomes the first token of the
			// pair and the second item the second.
			return new TokenPair(tokens.Item1, tokens.Item2);
		}

		public TokenPair RequestTokens(string refreshToken)
		{
            var tokens = server.RequestToken(refreshToken);
            return new TokenPair(tokens.Item1, tokens.Item2);
		}

		public virtual List<Models.TripType> GetValidTripTypes(Session session, bool retry = true) 
		{
            // Turns each server entry into a Models.TripType, keeping its Id and Name.
            return server.GetValidTripTypes(session)
				.Select(kv => new Models.TripType(kv.Id, kv.Name)).ToList();
		}

		public virtual List<ApprovalLevel> GetApprovalLevels (Session session, bool retry = true)
		{
			// The driver id is passed on but ignored, so the constructor flag alone decides; when
			// it is false an UnauthorizedAccessException is thrown instead.
			if (ApprovalEnabledForDriver (session.DriverId))
				return server.GetApprovalLevels(session);
			throw new UnauthorizedAccessException ("Approval not enabled");
		}

		/// <summary>
		/// Only the Id comes from the session; approval level and permissions are fixed.
		/// </summary>
		public Driver GetDriver (Session currentSession, bool retry = true)
		{
			return new Driver {
				ApprovalLevel = 1,
				Id = currentSession.DriverId,
				ShareDataAllowed = true,
				CanMakeA1Trips = true,
			};
		}

		public Tuple<WayPoint, Address> GetLastKnownPosition (Session currentSession, bool retry = true)
		{
			var coordinate = new API.ServiceModel.Coordinate {
				Latitude = 51.4872402m,
				Longitude = 5.4983951m,
			};
			// PassedTimestamp is the local time of the call, so the position always looks current.
			var wayPoint = new WayPoint {
				Coordinate = coordinate,
				Id = 1,
				PassedTimestamp = DateTime.Now
			};
			var address = new Address {
				City = "Eindhoven",
				Country = "Nederland",
				PostalCode = "1234AB",
				State = "Noord Brabant",
				Street = "Demer"
			};
			return new Tuple<WayPoint, Address> (wayPoint, address);
		}

		/// <summary>
		/// Always returns the same four authorization codes; session and retry are ignored.
		/// </summary>
		public IList<Authorization> GetAuthorizations (Session session, int retry = 10)
		{
			var result = new List<Authorization> ();
			result.Add (new Authorization { Code = AuthorizationCode.SAP });
			result.Add (new Authorization { Code = AuthorizationCode.WAY_ROUTE });
			result.Add (new Authorization { Code = AuthorizationCode.TELEMATICS }); 
			result.Add (new Authorization { Code = AuthorizationCode.TRIP_TIMETABLE });
			return result;
		}

		public IList<Subscription> GetSubscriptions (Session session, bool retry = true)
		{
			return new List<Subscription>();
		}

		public Driver UpdateDriver (Driver d, Session session, bool retry = true)
		{
			return d;
		}

		public void EraseTripData (Session session, bool retry = true)
		{
		}

		public bool SendCredentials(string emailAddress, string companyName, bool isUsername)
		{
			// A case-sensitive "wrong" anywhere in either value triggers the invalid-credentials
			// path; any other input succeeds.
			if (emailAddress.Contains ("wrong") || companyName.Contains ("wrong")) {
				throw new CredentialsInvalidException("E-mail address or company name invalid");
			}
			return true;
		}

		/// <summary>
		/// Checks run in this order and the first failure throws. For example, "abcdefg1" passes
		/// the length check but fails the capitals check, and "Abcdefgh" fails only the digit
		/// check.
		/// </summary>
		public void ChangePassword (Session session, string oldPassword, string newPassword, bool retry = true)
		{
			if (oldPassword.Contains ("wrong")) {
				throw new CredentialsInvalidException("Password invalid");
			}
			if (newPassword.Length < 8) {
				throw new ArgumentException ("Password is too short!");
			}
			// A password equal to its lowercase form has no uppercase letter. This includes
			// passwords with no letters at all, such as "12345678".
			if (newPassword.ToLower().Equals(newPassword)) {
				throw new ArgumentException ("Password contains no capitals!");
			}
			if (newPassword.ToUpper().Equals(newPassword)) {
				throw new ArgumentException ("Password contains no lower case!");
			}
			if (!newPassword.Any(c => char.IsDigit(c))) {
				throw new ArgumentException ("Password contains no digits!");
			}
		}

		public string GetAccessToken (string refreshToken)
		{
			return server.GetAccessToken (refreshToken);
		}

		private bool ApprovalEnabledForDriver (ulong driverId)
		{
			return approvalEnabled;
		}

	    public void UpdateServerSettings(ServerSettings settings)
	    {
	    }
	}
}
