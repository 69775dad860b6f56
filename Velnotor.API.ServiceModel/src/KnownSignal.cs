namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Signals the app looks for by VehicleData.SignalId; the id lies outside the SgnKnownSignals ids.
    /// </summary>
    public enum KnownSignal
    {
        B5 = 1000
    }
}
