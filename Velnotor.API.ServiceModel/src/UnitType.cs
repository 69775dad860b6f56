namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Unit of a VehicleData value.
    /// </summary>
    public enum UnitType
    {
    }
}
