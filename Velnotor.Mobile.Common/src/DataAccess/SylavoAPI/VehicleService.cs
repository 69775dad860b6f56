/*
 * Sends the vehicle, warning signal, fuel, measurement, dealer and support requests for a session
 * and maps the replies. Each method gets a client from the base class using the session's access
 * token, passing null when the session is null, and sends one typed request. Errors share one
 * pattern: chosen status codes become empty lists, null or fixed objects, then
 * HandleWebServiceException may allow one more attempt with retry set to false, and anything else
 * is rethrown. Fuel remainder and latest measurement data are also stored in fields, so their
 * cached getters return whatever the last successful fetch stored.
 */
using System.Net;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.API.ServiceModel;
using System.Collections.Generic;
using Velnotor.API.Mobile.ServiceModel;
using ServiceStack;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class VehicleService : ServiceBase, IVehicleService
    {
        /// <summary>
        /// Holds the last non-null fuel remainder from any vehicle; a null reply, a 404 or an
        /// exception leaves the earlier value in place, and no vehicle id is stored with it.
        /// </summary>
        private FuelRemainder fuelRemainderCache;

        public VehicleService(ServerSettings settings)
            : base(settings)
        {
        }

        public List<Vehicle> GetVehicles(Session session, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            // Asks the server for at most ten vehicles in this call.
            var request = new VehicleQueryCollectionRequest { Limit = 10 };

            try
            {
                var response = client.Get(request);
                // A null response becomes an empty list, but a response whose Result is null is
                // returned as null.
                return response == null ? new List<Vehicle>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return new List<Vehicle>();
                // The handler is evaluated before retry is checked, so it also runs on the second
                // failure; since the retry call passes false, there are at most two attempts, and
                // a second failure is rethrown.
                if (HandleWebServiceException(ex, session) && retry)
                    return GetVehicles(session, false);
                throw;
            }
        }

        /// <summary>
        /// Unlike the getters, a 404 is not mapped to a result here; it goes through the handler
        /// and is rethrown unless a retry is allowed.
        /// </summary>
        public void UpdateVehicle(VehicleUpdateRequest update, Session session, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            try
            {
                client.Patch(update);
            }
            catch (WebServiceException ex)
            {
                // A 500 becomes a ServerConnectionException that keeps the original as the inner
                // exception, so BaseViewModel shows the unable-to-connect message for it.
                if (ex.StatusCode == (int)HttpStatusCode.InternalServerError)
                    throw new ServerConnectionException("There was an error with the server.", ex);
                if (HandleWebServiceException(ex, session) && retry)
                {
                    UpdateVehicle(update, session, false);
                    // Without this return, control would reach the throw below after a successful
                    // retry.
                    return;
                }
                throw;
            }
        }

        public List<WarningSignalDefinition> GetSignalDefinitions(Session session, ulong vehicleId, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            // The language code asks for the definitions in the app's current language, with up to
            // 100 entries.
            var request = new WarningSignalDefinitionQueryCollectionRequest
                              {
                                  Limit = 100,
                                  VehicleId = vehicleId,
                                  LanguageCode = Words.LanguageCode
                              };

            try
            {
                var response = client.Get(request);
                return response == null ? new List<WarningSignalDefinition>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return new List<WarningSignalDefinition>();
                if (HandleWebServiceException(ex, session) && retry)
                    return GetSignalDefinitions(session, vehicleId, false);
                throw;
            }
        }

        public List<WarningSignal> GetSignalValues(Session session, ulong vehicleId, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            // Unlike the definitions request, this one sends no language code.
            var request = new WarningSignalQueryCollectionRequest { Limit = 100, VehicleId = vehicleId };

            try
            {
                var response = client.Get(request);
                return response == null ? new List<WarningSignal>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return new List<WarningSignal>();
                if (HandleWebServiceException(ex, session) && retry)
                    return GetSignalValues(session, vehicleId, false);
                throw;
            }
        }

        public FuelRemainder GetFuelRemainder(Session session, ulong vehicleId, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            var request = new FuelRemainderRequest { VehicleId = vehicleId };

            try
            {
                var response = client.Get(request);

                // The cache is overwritten only when a result is present, so a null reply keeps
                // the previous value.
                if (response != null && response.Result != null)  // save fuelremainder in cache
                    fuelRemainderCache = response.Result;

                // A null response, a null result and a 404 all give null, so the caller cannot
                // tell them apart.
                return response != null ? response.Result : null;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return null;
                if (HandleWebServiceException(ex, session) && retry)
                    return GetFuelRemainder(session, vehicleId, false);
                throw;
            }
        }

        public FuelRemainder GetCachedFuelRemainder()
        {
            return fuelRemainderCache;
        }

        /// <summary>
        /// Stores the whole list from the last non-null result, which may hold data for several
        /// vehicles; it is not filtered by vehicleId.
        /// </summary>
        private List<VehicleData> latestMeasurementDataCache;
        /// <summary>
        /// Gets all latest measurement data, not just measurement data of the requested vehicle.
        /// The reason for this is that this call is made so often, that we want to cache all values. The
        /// reason that the server is responding with the data of possibly multiple vehicles is
        /// that the Sylavo backend is already fetching this data (even when ordered by vehicle ID)
        /// and we'd therefore save no time by filtering at the server side already. We have cached data for more
        /// than one vehicle, which may save us some loading time when switching vehicles within a session.
        /// </summary>
        public List<VehicleData> GetLatestMeasurementData(Session session, ulong vehicleId, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            var request = new LatestVehicleDataQueryCollectionRequest
                              {
                                  VehicleId = vehicleId
                              };

            try
            {
                var response = client.Get(request);

                if (response != null && response.Result != null)
                    latestMeasurementDataCache = response.Result;

                // A response with a null Result returns null here, whereas the cached getter turns
                // an empty cache into an empty list.
                return response == null ? new List<VehicleData>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return new List<VehicleData>();
                if (HandleWebServiceException(ex, session) && retry)
                    return GetLatestMeasurementData(session, vehicleId, false);
                throw;
            }
        }

        public List<VehicleData> GetLatestCachedMeasurementData()
        {
            // Returns the cached list instance itself, so changes a caller makes to it change the
            // cache; when nothing is cached, a new empty list is returned each time.
            return latestMeasurementDataCache ?? new List<VehicleData>();
        }

        public Dealer GetDealer(Session session, ulong vehicleId, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            VehicleDealerRequest request = new VehicleDealerRequest
                                               {
                                                   VehicleId = vehicleId
                                               };

            try
            {
                DealerResponse response = client.Get(request);
                return response != null ? response.Result : null;
            }
            catch (WebServiceException ex)
            {
                // A 405 yields a placeholder dealer marked SetByUser, and a 404 yields one marked
                // Default; both are checked before the handler, so neither leads to a retry.
                if (ex.StatusCode == (int)HttpStatusCode.MethodNotAllowed)
                    return new Dealer {SetByUser = true};
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return new Dealer {Default = true};
                if (HandleWebServiceException(ex, session) && retry)
                    return GetDealer(session, vehicleId, false);
                throw;
            }
        }

        public List<Dealer> GetDealers(Session session, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            var request = new DealerQueryCollectionRequest();

            try
            {
                var response = client.Get(request);
                // Sends a query with no limit or vehicle filter.
                return response == null ? new List<Dealer>() : response.Result;
            }
            catch (WebServiceException ex)
            {
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return new List<Dealer>();
                if (HandleWebServiceException(ex, session) && retry)
                    return GetDealers(session, false);
                throw;
            }
        }

        public Dealer SetDealer(int dealerId, ulong vehicleId, Session session, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            // The int dealer id is cast to the request's uint field.
            VehicleDealerUpdate request = new VehicleDealerUpdate { DealerId = (uint)dealerId, VehicleId = vehicleId };

            try
            {
                var response = client.Put(request);
                return response != null ? response.Result : null;
            }
            catch (WebServiceException ex)
            {
                // No status code is mapped to a result here, so every failure goes to the handler
                // and is rethrown unless a retry is allowed.
                if (HandleWebServiceException(ex, session) && retry)
                    return SetDealer(dealerId, vehicleId, session, false);
                else
                    throw;
            }
        }

        public void DetachVehicle(ulong vehicleId, Session session, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            var request = new DetachVehicleRequest { Id = (long)vehicleId };

            try
            {
                client.Delete(request);
            }
            catch (WebServiceException ex)
            {
                // A failure inside the retry call propagates out of that inner call; otherwise the
                // method ends after it.
                if (HandleWebServiceException(ex, session) && retry)
                    DetachVehicle(vehicleId, session, false);
                else
                    throw;
            }
        }

        public SupportInfo GetSupportInfo(Session session, ulong vehicleId, bool retry = true)
        {
            var client = GetClient(session != null ? session.AccessToken : null);

            var request = new HelpSupportInfoRequest() { VehicleId = vehicleId};

            try
            {
                var response = client.Get(request);
                return response != null ? response.Result : null;
            }
            catch (WebServiceException ex)
            {
                // A 404 gives null, the same result as a null response.
                if (ex.StatusCode == (int)HttpStatusCode.NotFound)
                    return null;
                if (HandleWebServiceException(ex, session) && retry)
                    return GetSupportInfo(session, vehicleId, false);
                throw;
            }
        }
    }
}
