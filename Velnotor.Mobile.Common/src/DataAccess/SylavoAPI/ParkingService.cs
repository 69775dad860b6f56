/*
 * Wraps the server's parking endpoints: storing and deleting a provider token, reading, starting
 * and stopping parking sessions, listing zones and exception zones, and changing alert and
 * notification settings. Each method builds a client from the session's access token, sends one
 * request DTO and maps the response DTO to the matching Models type. Errors are handled in a fixed
 * order: specific status codes are mapped first, mostly 403 to the token-revoked exception and 404
 * to an empty or null result. After that, HandleWebServiceException decides whether to retry. The
 * retry is one more call of the same method with retry false, so at most two requests go out.
 */
using System.Net;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using ExceptionZone = Velnotor.Mobile.Common.Models.ExceptionZone;
using ParkingPushNotificationSetting = Velnotor.Mobile.Common.Models.ParkingPushNotificationSetting;
using ParkingStatus = Velnotor.Mobile.Common.Models.ParkingStatus;
using ParkingZone = Velnotor.Mobile.Common.Models.ParkingZone;
using Coordinate = Velnotor.Mobile.Common.Models.Coordinate;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
	public class ParkingService : ServiceBase, IParkingService
    {
		public ParkingService(ServerSettings settings) : base(settings)
		{
		}

		/// <summary>
		/// Stores the given code, licence plate and redirect URL on the server through
		/// TokenStoreRequest.
		/// </summary>
		public void Login(string code, string licensePlate, string redirectUrl, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                TokenStoreRequest request = new TokenStoreRequest
                {
                    RedirectUrl = redirectUrl,
                    Token = code,
                    VehicleLicencePlate = licensePlate
                };

                client.Post(request);
            }
            catch (WebServiceException e)
            {
                // When HandleWebServiceException returns true and retry is still set, the call is
                // repeated once with retry false. Otherwise, including on that second attempt, the
                // exception is rethrown.
                if (HandleWebServiceException(e, session) && retry)
                {
                    Login(code, licensePlate, redirectUrl, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public void Logout(Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                TokenDeleteRequest request = new TokenDeleteRequest();
                client.Delete(request);
            }
            catch (WebServiceException e)
            {
                // This 403 branch ends quietly, as if already logged out. It is checked before
                // HandleWebServiceException, so that handler never sees a 403 here.
                if (e.StatusCode == (int)HttpStatusCode.Forbidden) // Could not find ParkMobile token or license plate.
                {
                    return;
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    Logout(session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public bool IsLoggedIn(Session session, bool retry = true)
        {
            // A demo session gets false without any request; session must not be null at this
            // point.
            if (session.IsDemoSession)
            {
                return false;
            }

            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                TokenExistRequest request = new TokenExistRequest();
                // A HEAD request returns no body, so reaching the next line means a success
                // status, which counts as logged in.
                client.Head(request);

                return true;
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.NotFound) // ParkMobile token not found
                {
                    return false;
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    // The retried call passes false, so a second failure is not retried again.
                    return IsLoggedIn(session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public ParkingStatus GetParkingStatus(Session session, bool retry = true)
        {
			MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
			ParkingStatusRequest request = new ParkingStatusRequest() /* no id or license plate, returns the current parking session */;

			try
			{
                ParkingStatusResponse response = client.Get(request);
				// A null response maps to null, not to an empty status.
				return response == null ? null : new ParkingStatus(response.Result);
			}
			catch (WebServiceException e)
			{
                // A 403 becomes the token-revoked exception and is never retried.
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (e.StatusCode == (int)HttpStatusCode.NotFound) // There is no active parking session
                {
					// A 404 yields a ParkingStatus built from a default DTO, so callers get an
					// object rather than null.
					return new ParkingStatus(new Velnotor.API.ServiceModel.ParkingStatus() { });
                }
                else if (HandleWebServiceException(e, session) && retry)
				{
					return GetParkingStatus(session, false);
				}
				else
				{
					throw;
				}
			}
        }

		/// <summary>
		/// Handles errors the same way as GetParkingStatus, but asks for the most recent parking
		/// session instead of the current one.
		/// </summary>
		public ParkingStatus GetLatestParkingStatus(Session session, bool retry = true)
		{
			MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
			LatestParkingSessionRequest request = new LatestParkingSessionRequest();

			try
			{
				ParkingStatusResponse response = client.Get(request);
				return response == null ? null : new ParkingStatus(response.Result);
			}
			catch (WebServiceException e)
			{
				if (e.StatusCode == (int)HttpStatusCode.Forbidden)
				{
					throw new ParkMobileTokenRevokedException();
				}
				else if (e.StatusCode == (int)HttpStatusCode.NotFound) // There is no latest parking session?
				{
					return new ParkingStatus(new Velnotor.API.ServiceModel.ParkingStatus() { });
				}
				else if (HandleWebServiceException(e, session) && retry)
				{
					return GetLatestParkingStatus(session, false);
				}
				else
				{
					throw;
				}
			}
		}

        public ParkingStatus StartParking(string zoneNumber, Coordinate location, Session session, bool retry = true)
        {

            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                // location is read inside the try, but only WebServiceException is caught, so a
                // null location surfaces as NullReferenceException.
                StartParkingSessionRequest request = new StartParkingSessionRequest
                {
                    Latitude = location.Latitude,
                    Longitude = location.Longitude,
                    ZoneNumber = zoneNumber
                };

                ParkingStatusResponse response = client.Post(request);
                return response == null ? null : new ParkingStatus(response.Result);
            }
            catch (WebServiceException e)
            {
                // These write calls have no 404 branch, so a 404 goes on to
                // HandleWebServiceException.
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return StartParking(zoneNumber, location, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public ParkingStatus StopParking(int parkingSessionId, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                StopParkingSessionRequest request = new StopParkingSessionRequest
                {
                    ParkingSessionId = parkingSessionId
                };

                // Ends the session with the given id through a DELETE and maps the returned status
                // the same way StartParking does.
                ParkingStatusResponse response = client.Delete(request);
                return response == null ? null : new ParkingStatus(response.Result);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return StopParking(parkingSessionId, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public List<ParkingZone> GetParkingZones(Coordinate lastKnownPosition, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                ParkingZoneQueryCollectionRequest request = new ParkingZoneQueryCollectionRequest
                {
                    Latitude = lastKnownPosition.Latitude,
                    Longitude = lastKnownPosition.Longitude
                };

                ParkingZoneCollectionResponse response = client.Get(request);
                // A null response gives an empty list rather than null. Each DTO in Result becomes
                // one ParkingZone, in the same order.
                return response == null ? new List<ParkingZone>() : response.Result.Select((Velnotor.API.ServiceModel.ParkingZone dto) =>
                {
                    return new ParkingZone(dto);
                }).ToList();
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    // A 404 also means no zones near the position and gives an empty list.
                    return new List<ParkingZone>();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return GetParkingZones(lastKnownPosition, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public ParkingZone GetParkingZone(string zoneNumber, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                ParkingZonePkRequest request = new ParkingZonePkRequest
                {
                    ZoneNumber = zoneNumber
                };

                ParkingZoneResponse response = client.Get(request);
                // Unlike the list methods, a missing zone is reported below as null rather than as
                // an empty value.
                return new ParkingZone(response.Result);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    // A 404 for this zone number returns null.
                    return null;
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return GetParkingZone(zoneNumber, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public List<ExceptionZone> GetExceptionZones(Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                // The request carries no position or filter, so the result is whatever the server
                // lists for the session.
                ExceptionZoneCollectionRequest request = new ExceptionZoneCollectionRequest();

                ExceptionZoneCollectionResponse response = client.Get(request);
                return response == null ? new List<ExceptionZone>() : response.Result.Select((Velnotor.API.ServiceModel.ExceptionZone dto) =>
                {
                    return new ExceptionZone(dto);
                }).ToList();
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    // A 404 gives an empty list, the same as a null response.
                    return new List<ExceptionZone>();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return GetExceptionZones(session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public void SetAlertPaidParking(bool enable, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                ParkingPaymentNeededAlertUpdateRequest request = new ParkingPaymentNeededAlertUpdateRequest
                {
                    Enabled = enable
                };

                // Sends a PUT that turns the paid-parking alert on or off. Nothing is returned,
                // and a failure that is not retried is rethrown.
                client.Put(request);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    SetAlertPaidParking(enable, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public void SetAlertParkingSessionEnded(bool enable, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                ParkingStoppedAlertUpdateRequest request = new ParkingStoppedAlertUpdateRequest
                {
                    Enabled = enable
                };

                // Same pattern as SetAlertPaidParking, but for the alert sent when a parking
                // session ends.
                client.Put(request);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    SetAlertParkingSessionEnded(enable, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public bool UpdateExceptionZone(bool isAdded, string exceptionZoneTypeName, double latitude, double longitude, int radius, Session session, bool retry = true)
        {
            try
            {
                var client = GetClient(session?.AccessToken);
                ExceptionZoneUpdateRequest request = new ExceptionZoneUpdateRequest
                {
                    ExceptionZoneTypeName = exceptionZoneTypeName,
                    Latitude = latitude,
                    Longitude = longitude,
                    Radius = radius
                };

                // isAdded picks the HTTP verb for the same DTO: true sends POST, false sends PUT.
                // The result is the Valid flag of the zone the server returns.
                return (isAdded ? client.Post<ExceptionZoneResponse>(request) : client.Put<ExceptionZoneResponse>(request)).Result.Valid;
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    // Both 404 and 400 give false, so callers cannot tell them apart from a zone
                    // the server marks as not valid.
                    return false;
                }
                else if (e.StatusCode == (int)HttpStatusCode.BadRequest)
                {
                    return false;
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return UpdateExceptionZone(isAdded, exceptionZoneTypeName, latitude, longitude, radius, session, false);
                }

                // Reached only when no branch above returned; it rethrows the original exception.
                throw;
            }
        }

        public void DeleteExceptionZone(string exceptionZoneTypeName, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
                ExceptionZoneDeleteRequest request = new ExceptionZoneDeleteRequest
                {
                    ExceptionZoneTypeName = exceptionZoneTypeName
                };

                // Removes the exception zone named by its type name through a DELETE.
                client.Delete(request);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    DeleteExceptionZone(exceptionZoneTypeName, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public ParkingPushNotificationSetting GetParkingPushNotificationSettings(Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);
            ParkingPushNotificationSettingsRequest request = new ParkingPushNotificationSettingsRequest();
            
            try
            {
                ParkingPushNotificationSettingsResponse response = client.Get(request);
                return response == null ? null : new ParkingPushNotificationSetting(response.Result);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new ParkMobileTokenRevokedException();
                }
                else if (e.StatusCode == (int)HttpStatusCode.NotFound) 
                {
                    // A 404 gives a setting built from a default DTO, while a null response above
                    // gives null.
                    return new Models.ParkingPushNotificationSetting(new API.ServiceModel.ParkingPushNotificationSetting() { });
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    return GetParkingPushNotificationSettings(session, false);
                }
                else
                {
                    throw;
                }
            }
        }
    }
}
