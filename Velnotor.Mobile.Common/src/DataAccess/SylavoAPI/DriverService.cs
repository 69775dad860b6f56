/*
 * Wraps driver-related API calls: trip types, authorizations, approval levels, subscriptions, the
 * driver record and its last known position, driver updates, trip data erasure, password change,
 * and the anonymous username and password-reset requests. Each authenticated call obtains a client
 * for the session's access token, sends one request and unwraps Result, with selected status codes
 * mapped to empty or null results. Remaining web service errors go to the base class handler. When
 * that handler reports a changed session, the call repeats, once for methods with a boolean retry
 * flag and up to ten times for authorizations, before the exception is rethrown.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ApprovalLevel = Velnotor.API.ServiceModel.ApprovalLevel;
using Driver = Velnotor.API.ServiceModel.Driver;
using WayPoint = Velnotor.API.ServiceModel.WayPoint;
using Authorization = Velnotor.API.ServiceModel.Authorization;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class DriverService : ServiceBase, IDriverService
    {
        public DriverService(ServerSettings settings) : base(settings)
        {
        }

        public List<Models.TripType> GetValidTripTypes(Session session, bool retry = true)
        {
            try
            {
                // GetClient sits inside the try, but the NotLoggedInException it throws for a
                // missing token is not a WebServiceException and passes through to the caller.
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                // Only the first page of at most 100 trip types is requested; a missing result
                // gives an empty list.
                var tripTypeQueryCollectionRequest = new TripTypeQueryCollectionRequest { PageNumber = 1, PageSize = 100 };

                var tripTypeList = client.Get(tripTypeQueryCollectionRequest)?.Result;
                if (tripTypeList == null) { return new List<Models.TripType>();  }

                return tripTypeList
                    .Select((Velnotor.API.ServiceModel.TripType dto) =>
                    {
                        // Server-side names are replaced by local translations keyed on the id, so
                        // only the id is kept from each DTO.
                        return new Models.TripType(dto.Id, getTranslatedTripTypeNameForTripTypeId(dto.Id));
                    }).ToList();
                }
            catch (WebServiceException e)
            {
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetValidTripTypes(session, false);
                }

                throw;
            }
        }
        /// <summary>
        /// Maps ids 1, 2 and 3 to the translated private, commute and business names; any other id,
        /// such as 4, gets Words.Unknown.
        /// </summary>
        private string getTranslatedTripTypeNameForTripTypeId(ulong tripTypeId)
        {
            if (tripTypeId == 1)
            { return Words.TripTypePrivate; }

            if (tripTypeId == 2)
            { return Words.TripTypeCommute; }

            if (tripTypeId == 3)
            { return Words.TripTypeBusiness; }

            return Words.Unknown;
        }


        /// <summary>
        /// Here retry is a countdown instead of a flag. Starting at 10, each changed session
        /// recurses with one less, and at 0 the exception is rethrown, so at most 11 requests are
        /// made.
        /// </summary>
        public IList<Authorization> GetAuthorizations(Session session, int retry = 10)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                var authorizationQueryCollectionRequest = new AuthorizationQueryCollectionRequest();
                var authorizationList = client.Get(authorizationQueryCollectionRequest);

                // A null response gives an empty list, but a response with a null Result returns
                // null.
                if (authorizationList == null) { return new List<Authorization>(); }

                return authorizationList.Result;
            }
            catch (WebServiceException e)
            {
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry > 0)
                {
                    return GetAuthorizations(session, retry - 1);
                }

                throw;
            }
        }

        public List<ApprovalLevel> GetApprovalLevels(Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                // Only the first page is requested, with up to 100 approval levels.
                var approvalLevelQueryCollectionRequest = new ApprovalLevelQueryCollectionRequest { PageSize = 100, PageNumber = 1 };
                var approvalLevels = client.Get(approvalLevelQueryCollectionRequest);

                if (approvalLevels == null) { return new List<ApprovalLevel>(); }

                return approvalLevels.Result;
            }
            catch (WebServiceException e)
            {
                // A 404 means there are no approval levels, so it gives an empty list instead of
                // an error or a retry.
                if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return new List<ApprovalLevel>();
                }

                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetApprovalLevels(session, false);
                }

                throw;
            }
        }

        public IList<Subscription> GetSubscriptions(Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                var subscriptionQueryCollectionRequest = new SubscriptionQueryCollectionRequest();
                var subscriptionList = client.Get(subscriptionQueryCollectionRequest);

                if (subscriptionList == null) { return new List<Subscription>(); }

                return subscriptionList.Result;
            }
            catch (WebServiceException e)
            {
                // A 405 is treated as having no subscriptions and returns an empty list without
                // consulting the session handler.
                if (e.StatusCode == (int)HttpStatusCode.MethodNotAllowed) { return new List<Subscription>(); }

                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetSubscriptions(session, false);
                }

                throw;
            }
        }

        public Driver GetDriver(Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                var driverQueryCollectionRequest = new DriverQueryCollectionRequest();
                var driverList = client.Get(driverQueryCollectionRequest).Result;

                if (driverList == null) { return null; }

                // Only the first driver is returned, or null when the list is empty.
                return driverList.FirstOrDefault();
            }
            catch (WebServiceException e)
            {
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetDriver(session, false);
                }

                throw;
            }
        }

        public Tuple<WayPoint, Address> GetLastKnownPosition(Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                var lastKnownPositionRequest = new LastKnownPositionRequest();
                var resp = client.Get(lastKnownPositionRequest);

                if (resp == null) { return null; }

                // Pairs the waypoint with the address from the same response.
                return new Tuple<WayPoint, Address>(resp.Result, resp.Address);
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.NotFound) // no pinned location
                {
                    return null;
                }
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetLastKnownPosition(session, false);
                }

                throw;
            }
        }

        public Driver UpdateDriver(Driver d, Session session, bool retry = true)
        {
            try
            {
                MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

                // The request is built field by field from the given driver, so any property not
                // listed here is not sent with the PUT.
                var driverUpdateRequest = new DriverUpdateRequest
                {
                    Id = d.Id,
                    UniqueId = d.UniqueId,
                    Active = d.Active,
                    FirstName = d.FirstName,
                    SurName = d.SurName,
                    PhoneNumber = d.PhoneNumber,
                    Description = d.Description,
                    EmployeeNumber = d.EmployeeNumber,
                    Label = d.Label,
                    DomicileMark = d.DomicileMark,
                    ApprovalLevel = d.ApprovalLevel,
                    DefaulTripTypeId = d.DefaulTripTypeId,
                    ContactAllowed = d.ContactAllowed,
                    ShareDataAllowed = d.ShareDataAllowed,
                    Gender = d.Gender,
                    LastModified = d.LastModified,
                    UsePhoneForPromotionAllowed = d.UsePhoneForPromotionAllowed,
                    UseEmailForPromotionAllowed = d.UseEmailForPromotionAllowed
                };

                var driver = client.Put(driverUpdateRequest);

                // Returns the driver as the server sent it back, or null when there is no
                // response.
                return driver?.Result;
            }
            catch (WebServiceException e)
            {
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return UpdateDriver(d, session, false);
                }

                throw;
            }
        }

        public void EraseTripData(Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

            var deleteDataRequest = new DeleteDataRequest();

            try
            {
                // The response is ignored; success is simply the absence of an exception.
                client.Post(deleteDataRequest);
            }
            catch (WebServiceException e)
            {
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    // After a successful retry, the return keeps the original exception from being
                    // rethrown below; the same applies in ChangePassword.
                    EraseTripData(session, false);
                    return;
                }

                throw;
            }
        }

        /// <summary>
        /// isUsername selects between sending the username and resetting the password. Both
        /// requests go out with an empty token, which yields a client without an access token
        /// header.
        /// </summary>
        public bool SendCredentials(string emailAddress, string companyName, bool isUsername)
        {
            try
            {
                if (isUsername)
                {
                    var sendUserNameRequest = new SendUserNameRequest { EmailAddress = emailAddress, CompanyName = companyName };
                    GetClient("").Post(sendUserNameRequest);
                }
                else
                {
                    var resetPasswordRequest = new ResetPasswordRequest { EmailAddress = emailAddress, CompanyName = companyName };
                    GetClient("").Post(resetPasswordRequest);
                }

                // True is returned only when the POST completed; every failure becomes an
                // exception instead of false.
                return true;
            }
            catch (WebServiceException e)
            {
                // A 400 means the e-mail address or company name was rejected; any other status is
                // reported as a connection problem.
                if (e.StatusCode == (int)HttpStatusCode.BadRequest)
                {
                    throw new CredentialsInvalidException("E-mail address or company name invalid", e);
                }

                throw new ServerConnectionException("Could not connect to server", e);
            }
            catch (WebException we)
            {
                // Lower-level web errors get the same mapping: only a protocol error with a 400
                // counts as invalid credentials, and everything else counts as a connection
                // failure.
                HttpWebResponse response = (HttpWebResponse)we.Response;
                if (we.Status == WebExceptionStatus.ProtocolError && response.StatusCode == HttpStatusCode.BadRequest)
                {
                    throw new CredentialsInvalidException("E-mail address or company name invalid", we);
                }

                throw new ServerConnectionException("Could not connect to server", we);
            }
        }

        public void ChangePassword(Session session, string oldPassword, string newPassword, bool retry = true)
        {
            try
            {
                // The refresh token is sent in the request body alongside both passwords.
                var changePasswordRequest = new ChangePasswordRequest { OldPassword = oldPassword, NewPassword = newPassword, RefreshToken = session.RefreshToken };
                var client = GetClient(session?.AccessToken);
                client.Post(changePasswordRequest);

            }
            catch (WebServiceException e)
            {
                // Both the 400 and 403 statuses are mapped to exceptions before session handling,
                // so they never lead to a retry.
                if (e.StatusCode == (int)HttpStatusCode.BadRequest)
                {
                    throw new ArgumentException("Password not acceptable", e);
                }
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    throw new CredentialsInvalidException("Password invalid", e);
                }

                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    ChangePassword(session, oldPassword, newPassword, false);
                    return;
                }

                throw;
            }
        }

    }
}
