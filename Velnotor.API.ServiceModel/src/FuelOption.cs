namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// No member is 0, so an unset value names no option.
    /// </summary>
    public enum FuelOption
    {
        Electric = 1,
        Hybrid = 2
    }
}
