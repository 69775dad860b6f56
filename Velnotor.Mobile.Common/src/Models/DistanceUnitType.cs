namespace Velnotor.Mobile.Common.Models
{
    // Check ICredentialStore.GetDistanceUnitType() usage if these values are changed
    public enum DistanceUnitType
    {
        /// <summary>
        /// The store saves these as ints, so changing the order changes how saved settings are
        /// read.
        /// </summary>
        Kilometers,
        Miles
    }
}
