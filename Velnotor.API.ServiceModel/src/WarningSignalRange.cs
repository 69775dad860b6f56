namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// The numbers are those of WarningSignal.Range: 0 no reading, 1 ok; higher numbers are warnings.
    /// </summary>
    public enum WarningSignalRange
    {
        NotAvailable = 0,
        Ok = 1
    }
}
