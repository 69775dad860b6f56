/*
 * Keeps a driver's login identity and per-driver display settings on the device. The refresh token
 * goes through Xamarin.Essentials SecureStorage, while username, company, plate, distance unit and
 * settings go through the injected IDataStore as strings. The show-private-km, private-km-limit,
 * map-view and speeding keys are prefixed with GetUniqueDriverKey, built from the stored company
 * and username, so SaveCompany and SaveUsername must run first or those values land under another
 * driver's prefix. Username and company reads wrap failures in
 * EncryptedCredentialsMissingException, plate and unit reads log and fall back to defaults, and
 * the boolean settings default to true when absent. It also records first launch per install and
 * per app version.
 */
using System;
using Xamarin.Essentials;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.DataAccess
{
    public class CredentialStore : ICredentialStore
    {
        const string tokenKey = "token";
        const string usernameKey = "user";
        const string companyKey = "company";
        const string vehicleLicensePlateKey = "vehicle_license_plate";
        const string showPrivateKmOnDashboardKey = "show_private_km_on_dashboard";
        const string privateKmLimitKey = "private_km_limit";
        const string distanceUnitKey = "distance_unit";
        const string showMapViewOnTripList = "show_map_view_on_trip_list";
        const string showSpeedingOnMap = "show_speeding_on_map";
        const string lastLaunchedAppVersionKey = "last_launched_app_version";
        const string tttspAppLaunchedKey = "tttsp_app_launched";
        readonly IDataStore store;
        readonly string salt;

        public CredentialStore(IDataStore dataStore, string saltString)
        {
            store = dataStore;
            salt = saltString;
        }

        /// <summary>
        /// Only the secure-storage token is removed; username and company stay until
        /// EraseCredentials.
        /// </summary>
        public void DeleteRefreshToken()
        {
            SecureStorage.Remove(tokenKey);
        }

        public void SaveUsername(string username)
        {
            store.Set(usernameKey, username);
        }

        public void SaveCompany(string company){
            store.Set(companyKey, company);
        }

        /// <summary>
        /// This blocks the calling thread until secure storage answers, and a failure reaches the
        /// caller wrapped.
        /// </summary>
        public void SaveRefreshToken(string token)
        {
            try
            {
                SecureStorage.SetAsync(tokenKey, token).Wait();
            }
            catch (Exception e)
            {
                throw new EncryptedCredentialsMissingException("Unable to save token.", e);
            }
        }

        public void SaveVehicleLicensePlate(string licensePlate)
        {
            store.Set(vehicleLicensePlateKey, licensePlate);
        }

        public void SaveShowPrivateKmOnDashboard(bool value)
        {
            // With company "C" and username "u" the key becomes "C ushow_private_km_on_dashboard",
            // so each company and user pair gets its own setting.
            var key = GetUniqueDriverKey() + showPrivateKmOnDashboardKey;
            store.Set(key, value.ToString());
        }

        public void SavePrivateKmLimit(decimal value)
        {
            var key = GetUniqueDriverKey() + privateKmLimitKey;
            // The "0" format rounds to a whole number, so 1234.6 is stored as "1235" and
            // GetPrivateKmLimit reads back 1235.
            store.Set(key, value.ToString("0"));
        }

        public void SaveDistanceUnitType(int unitType)
        {
            store.Set(distanceUnitKey, unitType.ToString());
            // The value is stored and also pushed to DistanceUnitTypeHelper, so the current unit
            // changes without a later read; the int is cast to the enum without a range check.
            DistanceUnitTypeHelper.SetDistanceUnitType((Models.DistanceUnitType)unitType);
        }

        public void SaveShowMapViewInTripList(bool value)
        {
            var key = GetUniqueDriverKey() + showMapViewOnTripList;
            store.Set(key, value.ToString());
        }

        public void SaveShowSpeedingOnMap(bool value)
        {
            var key = GetUniqueDriverKey() + showSpeedingOnMap;
            store.Set(key, value.ToString());
        }

        public string GetRefreshToken()
        {
            // Blocking on Result means a failure reaches callers as an AggregateException that
            // wraps the EncryptedCredentialsMissingException thrown below.
            return GetRefreshTokenAsync().Result;
        }

        async System.Threading.Tasks.Task<string> GetRefreshTokenAsync()
        {
            try
            {
                return await SecureStorage.GetAsync(tokenKey);
            }
            catch (Exception e)
            {
                throw new EncryptedCredentialsMissingException("Unable to get token.", e);
            }
        }

        public string GetUsername()
        {
            try
            {
                return store.Get(usernameKey);
            }
            catch (Exception e)
            {
                throw new EncryptedCredentialsMissingException("Unable to get user name.", e);
            }
        }

        public string GetCompany()
        {
            try
            {
                return store.Get(companyKey);
            }
            catch (Exception e)
            {
                throw new EncryptedCredentialsMissingException("Unable to get company.", e);
            }
        }

        public string GetDisplayUsername()
        {
            try
            {
                var login = GetUsername();
                // A blank or missing name shows as Words.Unknown; otherwise surrounding spaces are
                // trimmed, so "  u " becomes "u".
                return string.IsNullOrWhiteSpace(login) ? Words.Unknown : login.Trim();
            }
            catch (EncryptedCredentialsMissingException)
            {
                return Words.Unknown;
            }
        }

        public string GetVehicleLicensePlate()
        {
            try
            {
                // A missing plate and any read error both yield the same placeholder plate; errors
                // are only logged.
                return store.Get(vehicleLicensePlateKey) ?? "00-000-0";
            }
            catch (Exception e)
            {
                CommonLogger.Log(e);
                return "00-000-0";
            }
        }

        public bool GetShowPrivateKmOnDashboard()
        {
            var key = GetUniqueDriverKey() + showPrivateKmOnDashboardKey;
            // An absent key means true; a stored value that is not "True" or "False" makes
            // bool.Parse throw, and nothing here catches it.
            if (!store.HasKey(key))
            {
                return true;
            }

            var value = store.Get(key);
            return bool.Parse(value);
        }

        /// <summary>
        /// The argument is the fallback used until a per-driver limit has been saved.
        /// </summary>
        public decimal GetPrivateKmLimit(decimal limitPrivateKmPerYear)
        {
            var key = GetUniqueDriverKey() + privateKmLimitKey;
            if (store.HasKey(key))
            {
                var value = store.Get(key);
                return decimal.Parse(value);
            }

            return limitPrivateKmPerYear;
        }

        public int GetDistanceUnitType()
        {
            try
            {
                // A missing key and a value that fails int.Parse both end up as Kilometers, the
                // second after logging.
                if (store.HasKey(distanceUnitKey))
                {
                    var value = store.Get(distanceUnitKey);
                    return int.Parse(value);
                }

                return (int)Models.DistanceUnitType.Kilometers;
            }
            catch (Exception e)
            {
                CommonLogger.Log(e);
                return (int)Models.DistanceUnitType.Kilometers;
            }
        }

        public string GetUniqueDriverKey()
        {
            // Exceptions from GetCompany or GetUsername pass through to every per-driver setting
            // call; a null part concatenates as empty, so a null company with user "u" gives " u".
            return GetCompany() + " " + GetUsername();
        }

        public bool GetShowMapViewInTripList()
        {
            var key = GetUniqueDriverKey() + showMapViewOnTripList;
            if (!store.HasKey(key))
            {
                return true;
            }

            var value = store.Get(key);
            return bool.Parse(value);
        }

        public bool GetShowSpeedingOnMap()
        {
            var key = GetUniqueDriverKey() + showSpeedingOnMap;
            if (!store.HasKey(key))
            {
                return true;
            }

            var value = store.Get(key);
            return bool.Parse(value);
        }

        /// <summary>
        /// Company is not checked, and a secure-storage failure surfaces here as an exception
        /// rather than false.
        /// </summary>
        public bool EncryptedCredentialsAvailable => GetRefreshToken() != null && store.HasKey(usernameKey);

        /// <summary>
        /// Retrieves a flag indicating whether this is the first time the
        /// app has been opened at all since installation,
        /// allowing any unique user/app registration funnels to only trigger
        /// once per install.
        /// </summary>
        /// <returns>
        /// <c>true</c>, if this is the first time the app has been launched, <c>false</c> otherwise.
        /// </returns>
        public bool FirstLaunchForTttspApp()
        {
            // A stored "False" still counts as a first launch and is overwritten with True, so
            // only the call that writes True returns true.
            if (store.HasKey(tttspAppLaunchedKey))
            {
                if (bool.Parse(store.Get(tttspAppLaunchedKey)))
                {
                    return false;
                }
            }
            store.Set(tttspAppLaunchedKey, bool.TrueString);
            return true;
        }

        /// <summary>
        /// Evaluates and records in persisted storage whether the current
        /// version is newer than the last version.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this is the first time the specified <c>appVersion</c>
        /// has been launched, <c>false</c> otherwise.
        /// </returns>
        /// <param name="appVersion">The current app version being evaluated.</param>
        public bool FirstLaunchForAppVersion(string appVersion)
        {
            // A blank version returns false without touching the stored version.
            if (string.IsNullOrWhiteSpace(appVersion)) return false;
            // With nothing stored the baseline is "1.0.0", so a fresh install reporting "1.0.0"
            // gets false while "1.2" gets true, since minor 2 exceeds 0.
            var savedVersionString = store.HasKey(lastLaunchedAppVersionKey) ?
                store.Get(lastLaunchedAppVersionKey) : "1.0.0";
            // Both strings must parse as System.Version; text such as "1.0-beta" makes the
            // constructor throw.
            var savedVersion = new Version(savedVersionString);
            var appVersionModel = new Version(appVersion);
            var result = appVersionModel.CompareTo(savedVersion) > 0;
            // The current version is saved even when it is older, so going from 2.0 to 1.9 returns
            // false, then 2.0 again returns true.
            store.Set(lastLaunchedAppVersionKey, appVersion);
            return result;
        }

        /// <summary>
        /// Plate, distance unit, per-driver settings and launch markers survive; only the token,
        /// username and company are cleared.
        /// </summary>
        public void EraseCredentials()
        {
            DeleteRefreshToken();
            store.DeleteKey(usernameKey);
            store.DeleteKey(companyKey);
        }
    }
}
