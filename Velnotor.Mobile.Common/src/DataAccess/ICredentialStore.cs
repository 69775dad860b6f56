/*
 * Declares a device-side store for the refresh token, login identity and several display
 * preferences. Each value has its own Save and Get pair, and EncryptedCredentialsAvailable reports
 * whether stored credentials exist.
 */
namespace Velnotor.Mobile.Common.DataAccess
{
    public interface ICredentialStore
    {
        bool EncryptedCredentialsAvailable { get; }
        void DeleteRefreshToken();
        void SaveRefreshToken(string token);
        void SaveUsername(string username);
        void SaveCompany(string company);
        void SaveVehicleLicensePlate(string licensePlate);
        void SaveShowPrivateKmOnDashboard(bool value);
        void SavePrivateKmLimit(decimal value);
        /// <summary>
        /// The unit is stored as a plain int, so DistanceUnitType's default numbering applies:
        /// Kilometers is 0 and Miles is 1.
        /// </summary>
        void SaveDistanceUnitType(int unit);
        void SaveShowMapViewInTripList(bool value);
        void SaveShowSpeedingOnMap(bool value);
        string GetRefreshToken();
        string GetUsername();
        string GetCompany();
        string GetDisplayUsername();
        string GetVehicleLicensePlate();
        string GetUniqueDriverKey();
        bool GetShowPrivateKmOnDashboard();
        /// <summary>
        /// The stored limit is read together with a caller-supplied limitPrivateKmPerYear.
        /// </summary>
        decimal GetPrivateKmLimit(decimal limitPrivateKmPerYear);
        int GetDistanceUnitType();
        bool GetShowMapViewInTripList();
        bool GetShowSpeedingOnMap();
        bool FirstLaunchForAppVersion(string appVersion);
        void EraseCredentials(); // wipe all state and credentials
    }
}
