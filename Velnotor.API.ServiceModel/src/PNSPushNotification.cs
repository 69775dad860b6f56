namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Push notification topics; a message names its topic by the member name. No member is 0.
    /// </summary>
    public enum PNSPushNotification
    {
        HIGH_TTYPE = 1,
        HIGH_MTSPEED = 2,
        HIGH_SPEED = 3,
        MISDeviceActive = 4,
        MISDeviceInactive = 5,
        MISDeviceMoving = 6,
        AnalyzeTrip = 7,
        StartAndShutOff = 8,
        DefectReceived = 9,
        MaintenanceNotification = 10,
        MileageExceeded = 11,
        PrivateKmLimitExceeded = 12,
        StealthModeCompleted = 13
    }
}
