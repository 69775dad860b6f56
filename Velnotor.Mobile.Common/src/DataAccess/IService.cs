namespace Velnotor.Mobile.Common.DataAccess
{
    /// <summary>
    /// Marks the app's data services (driver, trip, vehicle, drive assist, push, ...), whether
    /// they talk to the server, to the demo data or to the simulated server.
    /// </summary>
    public interface IService
    {
    }
}
