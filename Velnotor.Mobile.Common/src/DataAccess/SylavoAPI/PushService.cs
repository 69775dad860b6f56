/*
 * Keeps the server's push registration in step with the device. UploadToken either updates the
 * server from the recorded earlier token or inserts a new one, then records the new token locally,
 * and DeleteToken removes the recorded token from the server. Subscription changes are sent to the
 * server and mirrored in a static list shared by every instance; GetSubscriptions overwrites that
 * list from the server and MovementAlertOn reads it. When HandleWebServiceException returns true
 * on a first attempt, the failed call is repeated once with retry set to false. Demo sessions skip
 * all server work.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.Security.Client;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Util;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
	/// <summary>
	/// Registers the device's push token with the backend and manages topic subscriptions. The last
	/// stored token is kept in the data store under uploadedDeviceTokenKey.
	/// </summary>
	public class PushService : ServiceBase, IPushService
	{
		/// <summary>
		/// Whether this key exists decides between update and insert in UploadToken, and
		/// DeleteToken treats its absence as nothing to delete.
		/// </summary>
		readonly string uploadedDeviceTokenKey = "uploadeddevicetoken";
		/// <summary>
		/// The response filters in InsertToken and UpdateToken set this to "True" when the server
		/// answers 200 OK.
		/// </summary>
		readonly string deviceTokenMigratedKey = "devicetokenmigrated";
		readonly IDataStore dataStore;
		/// <summary>
		/// Static, so every PushService instance shares one cached list; the constructor creates it
		/// only while it is still null, which keeps entries across instances.
		/// </summary>
		static List<PNSPushNotification> lastKnownSubscriptions;

		public PushService(ServerSettings settings, IDataStore store) : base(settings)
		{
			dataStore = store;
			lastKnownSubscriptions = lastKnownSubscriptions ?? new List<PNSPushNotification>();
		}

		public bool UploadToken(string deviceToken, int deviceType, Session session, bool useSandBox = false)
		{
			// Demo sessions report success without contacting the server or touching the data
			// store.
			if (session.IsDemoSession) { return true; }
			try
			{
				if (dataStore.HasKey(uploadedDeviceTokenKey))
				{
					var previousDeviceToken = dataStore.Get(uploadedDeviceTokenKey);
					UpdateToken(previousDeviceToken, deviceToken, deviceType, session, useSandBox);
				}
				else
				{
					InsertToken(deviceToken, deviceType, session, useSandBox);
				}
				// Recorded only after the server call returned without throwing, so a failed
				// upload leaves the old token as the basis for the next update.
				dataStore.Set(uploadedDeviceTokenKey, deviceToken);
				return true;
			}
			catch (Exception ex)
			{
				// Any failure, including one rethrown by InsertToken or UpdateToken after their
				// retry, is logged and turned into false.
				CommonLogger.Log(ex);
			}
			return false;
		}

		public bool DeleteToken(Session session)
		{
			if (session.IsDemoSession) { return true; }
			// With no recorded token there is nothing to remove, so this counts as success.
			if (!dataStore.HasKey(uploadedDeviceTokenKey)) { return true; }
			try
			{
				var deviceToken = dataStore.Get(uploadedDeviceTokenKey);

				var client = GetClient(session.AccessToken);

				client.Delete(new PNSTokenDeleteRequest { token = deviceToken });
				return true;
			}
			catch (Exception ex)
			{
				CommonLogger.Log(ex);
			}
			return false;
		}

		public void UpdateSubscription(PNSPushNotification notification, bool subscribe, Session session, bool retry = true)
		{
			if (session.IsDemoSession) { return; }
			try
			{
				if (subscribe)
				{
					var client = GetClient(session.AccessToken);
					client.Post(new PNSSubscriptionUpdateRequest { topic = notification, silent = false });
					// The Contains check keeps the cache free of duplicates when the same topic is
					// subscribed twice.
					if (!lastKnownSubscriptions.Contains(notification))
					{
						lastKnownSubscriptions.Add(notification);
					}
				}
				else
				{
					var client = GetClient(session.AccessToken);
					var deleteRequest = new PNSSubscriptionDeleteRequest { topic = notification };
					client.Delete(deleteRequest);
					// Removes every occurrence, so no copy of the topic is left even if the list
					// taken from the server held duplicates.
					while (lastKnownSubscriptions.Contains(notification))
					{
						lastKnownSubscriptions.Remove(notification);
					}
				}

			}
            catch (WebException ex)
            {
                // A raw 401 is turned into a WebServiceException so it goes through the same
                // session refresh as the catch below. Any other WebException is rethrown to
                // the caller.
                if (ex.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.Unauthorized)
                {
                    WebServiceException unauthorizedException = new WebServiceException() { StatusCode = (int)HttpStatusCode.Unauthorized };
                    if (HandleWebServiceException(unauthorizedException, session) && retry)
                    {
                        UpdateSubscription(notification, subscribe, session, false);
                    }
                    else
                        throw;
                }
                else
                    throw;
            }
			catch (WebServiceException ex)
			{
				// When HandleWebServiceException returns true on the first attempt, the call is
				// repeated once with retry false, and a second failure is rethrown.
				if (HandleWebServiceException(ex, session) && retry)
				{
					UpdateSubscription(notification, subscribe, session, false);
				}
				else
					throw;
			}
		}

		/// <summary>
		/// Sends three separate changes in order, and if one throws the later ones are not sent.
		/// MovementAlertOn, which needs all three topics, then reads false after a failed
		/// subscribe.
		/// </summary>
		public void SetMovementAlert(bool subscribe, Session session)
		{
			UpdateSubscription(PNSPushNotification.MISDeviceActive, subscribe, session);
			UpdateSubscription(PNSPushNotification.MISDeviceInactive, subscribe, session);
			UpdateSubscription(PNSPushNotification.MISDeviceMoving, subscribe, session);
		}
		public List<PNSPushNotification> GetSubscriptions(Session session, bool retry = true)
		{
			if (session.IsDemoSession) { return new List<PNSPushNotification>(); }
			var client = GetClient(session.AccessToken);
			PNSSubscriptionTopicsRequest request = new PNSSubscriptionTopicsRequest();
            try
            {
                client.Get(request);
                var collection = client.Get(request);
                // A null response is stored as an empty list; otherwise the server's Result
                // replaces the shared cache.
                lastKnownSubscriptions = collection == null ? new List<PNSPushNotification>() : collection.Result;


                return lastKnownSubscriptions;
            }
            catch (WebServiceException ex)
            {
                // NotFound is treated as having no subscriptions and leaves the cache unchanged.
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return new List<PNSPushNotification>();
                }
                if (HandleWebServiceException(ex, session) && retry)
                {
                    return GetSubscriptions(session, false);
                }
                else
                    throw;
            }
		}

		public List<PNSPushNotification> LastKnownSubscriptions()
		{
			return lastKnownSubscriptions;
		}

		/// <summary>
		/// True only when all three movement topics are in the cached list; the server is not
		/// queried.
		/// </summary>
		public bool MovementAlertOn
		{
			get
			{
				return lastKnownSubscriptions.Contains(PNSPushNotification.MISDeviceActive) && lastKnownSubscriptions.Contains(PNSPushNotification.MISDeviceInactive) && lastKnownSubscriptions.Contains(PNSPushNotification.MISDeviceMoving);
			}
		}

		private void InsertToken(string deviceToken, int deviceType, Session session, bool useSandBox, bool retry = true)
		{
			var client = GetClient(session.AccessToken);
			// The filter is attached to this client, so any 200 OK response it receives stores the
			// migration flag as "True".
			client.ResponseFilter = r => { if (r.StatusCode == HttpStatusCode.OK) dataStore.Set(deviceTokenMigratedKey, true.ToString()); };
			PNSTokenRegisterRequest pnsRequest = new PNSTokenRegisterRequest { token = deviceToken };
			try
			{
				client.Post(pnsRequest);
			}
			catch (WebServiceException ex)
			{
				if (HandleWebServiceException(ex, session) && retry)
				{
					InsertToken(deviceToken, deviceType, session, useSandBox, false);
				}
				else
					throw;
			}
		}

		private void UpdateToken(string previousDeviceToken, string newDeviceToken, int deviceType, Session session, bool useSandBox, bool retry = true)
		{
			var client = GetClient(session.AccessToken);
			client.ResponseFilter = r => { if (r.StatusCode == System.Net.HttpStatusCode.OK) dataStore.Set(deviceTokenMigratedKey, true.ToString()); };
			PNSTokenUpdateRequest pnsRequest = new PNSTokenUpdateRequest { token = newDeviceToken, previousToken = previousDeviceToken };
			try
			{
				client.Put(pnsRequest);
			}
			catch (WebServiceException ex)
			{

				// NotFound on the earlier token falls back to inserting the new one. That insert
				// runs with retry off, so it is attempted only once.
				if (ex.StatusCode == (int)HttpStatusCode.NotFound)
				{
					CommonLogger.Log("UpdateToken returned NotFound; attempting Insert...");
					InsertToken(newDeviceToken, deviceType, session, useSandBox, false);
				}
				else if (HandleWebServiceException(ex, session) && retry)
				{
					UpdateToken(previousDeviceToken, newDeviceToken, deviceType, session, useSandBox, false);
				}
				else
					throw;
			}
		}
	}
}
