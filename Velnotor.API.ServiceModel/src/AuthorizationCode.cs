namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Rights the server grants the current driver. No member is 0, so an unset code grants nothing.
    /// </summary>
    public enum AuthorizationCode
    {
        _Vehicle = 1,
        _Profile = 2,
        _Drivers = 3,
        _Trip = 4,
        RoadSideAssistance = 5,
        SAP = 6,
        WAY_ROUTE = 7,
        TELEMATICS = 8,
        TRIP_TIMETABLE = 9,
        ChangeDriverTrip = 10,
        TripRequestApproval = 11,
        DemoAccount = 12
    }
}
