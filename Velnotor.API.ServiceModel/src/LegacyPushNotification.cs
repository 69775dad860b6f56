namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Older topic names, which also name the message texts. No member is 0.
    /// </summary>
    public enum LegacyPushNotification
    {
        PrivateKmLimitExceeded = 1,
        StealthModeCompleted = 2
    }
}
