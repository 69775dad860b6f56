/*
 * Fetches drive-assist data over the API: vehicle maintenance, the roadside assistance phone
 * number, general assistance information and third-party information. Each call gets a client from
 * the base class using the session's access token, sends a GET and returns the response's Result.
 * A not-found yields null, and so does an internal server error for the two assistance calls.
 * Other web service errors go to the base class handler, and the call repeats once with retry
 * false only when the handler reports a changed session. The two assistance results are cached in
 * static fields for one hour and shared by every instance.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.Mobile.ServiceModel.DriveAssist;
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;
using ServiceStack;
using System;
using System.Net;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public sealed class DriveAssistService : ServiceBase, IDriveAssistService
    {
        private readonly TimeSpan refreshInterval;
        /// <summary>
        /// These are static, so the cached values and their timestamps are shared by all instances;
        /// only the interval belongs to each instance.
        /// </summary>
        static DateTime roadsideAssistanceLastRefresh;
        static string roadsideAssistancePhoneNumber;
        static DateTime generalAssistanceLastRefresh;
        static GeneralAssistanceInformation generalAssistanceInfo;

        /// <summary>
        /// Resetting both static timestamps to DateTime.MinValue makes the cached values stale for
        /// every instance, so the next assistance calls go to the server.
        /// </summary>
        public DriveAssistService(ServerSettings settings) : base(settings)
        {
            this.refreshInterval = TimeSpan.FromHours(1);
            roadsideAssistanceLastRefresh = DateTime.MinValue;
            generalAssistanceLastRefresh = DateTime.MinValue;
        }

        public VehicleMaintenance GetMaintenanceInfo(Session session, ulong vehicleId, bool retry = true)
        {
            MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

            var request = new VehicleMaintenanceRequest { VehicleId = vehicleId };

            try
            {
                var response = client.Get(request);
                return response?.Result;
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return null;
                }

                // Null or false from the handler means the session did not change, so the original
                // exception is rethrown.
                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    // Passing false limits this to one retry, so a second failure rethrows instead
                    // of recursing again.
                    return GetMaintenanceInfo(session, vehicleId, false);
                }

                throw;
            }

        }

        public string GetRoadsideAssistancePhoneNumber(Session session, bool retry = true)
        {
            // Within the interval the cached number is returned, even if it is null.
            if (!RefreshNeeded(roadsideAssistanceLastRefresh))
            {
                return roadsideAssistancePhoneNumber;
            }

            MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

            var request = new RoadsideAssistanceInformationRequest { };

            try
            {
                var response = client.Get(request);

                // The timestamp is set only after a successful GET; the error paths below leave it
                // unchanged, so the next call asks the server again.
                roadsideAssistanceLastRefresh = DateTime.Now;

                roadsideAssistancePhoneNumber = response?.Result?.TelephoneNumber;

                return roadsideAssistancePhoneNumber;
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.InternalServerError) // Catch SylavoAPI error: No dealer to return telephone number for.
                {
                    // Do not retry
                    return null;
                }

                if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return null;
                }

                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetRoadsideAssistancePhoneNumber(session, false);
                }

                throw;
            }
        }

        public GeneralAssistanceInformation GetGeneralAssistanceInfo(Session session, bool retry = true)
        {
            if (!RefreshNeeded(generalAssistanceLastRefresh))
            {
                return generalAssistanceInfo;
            }

            MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

            var request = new GeneralAssistanceInformationRequest { };

            try
            {
                var response = client.Get(request);
                // As with the phone number, a null Result is cached for the full interval.
                generalAssistanceLastRefresh = DateTime.Now;
                generalAssistanceInfo = response?.Result;

                return generalAssistanceInfo;
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.InternalServerError) // Catch SylavoAPI error: No dealer to return telephone number for.
                {
                    // Do not retry
                    return null;
                }

                if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return null;
                }

                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetGeneralAssistanceInfo(session, false);
                }

                throw;
            }
        }

        /// <summary>
        /// Unlike the assistance calls, third-party information is fetched on every call and never
        /// cached.
        /// </summary>
        public ThirdPartyInformation GetThirdPartyInformation(Session session, bool retry = true)
        {
            MyCarAppJsonServiceClient client = GetClient(session?.AccessToken);

            var request = new ThirdPartyInformationRequest { };

            try
            {
                var response = client.Get(request);
                return response?.Result;
            }
            catch (WebServiceException e)
            {
                if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    return null;
                }

                bool? sessionChanged = HandleWebServiceException(e, session);

                if (sessionChanged == true && retry)
                {
                    return GetThirdPartyInformation(session, false);
                }

                throw;
            }
        }

        private bool RefreshNeeded(DateTime lastRefresh)
        {

            // The comparison is strict. With a last refresh at 10:00 and a one-hour interval,
            // calls at 10:30 and at exactly 11:00 reuse the cache, and 11:00:01 refreshes. A
            // DateTime.MinValue timestamp always exceeds the interval.
            return DateTime.Now - lastRefresh > refreshInterval;
        }
    }
}
