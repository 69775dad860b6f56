namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Why an address has no street and city yet. No member is 0.
    /// </summary>
    public enum ReverseGeocodingStatus
    {
        NoCoordinatesSet = 1,
        NotYetRequested = 2
    }
}
