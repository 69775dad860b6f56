namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// 0 is NotDefined, so a driver with no gender set reads as not defined.
    /// </summary>
    public enum Gender
    {
        NotDefined = 0,
        Male = 1,
        Female = 2
    }
}
