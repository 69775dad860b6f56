namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Older option names, which also name the message texts. No member is 0.
    /// </summary>
    public enum LegacyPushNotificationOption
    {
        DefectReceived = 1,
        MaintenanceNotification = 2,
        MileageExceeded = 3
    }
}
