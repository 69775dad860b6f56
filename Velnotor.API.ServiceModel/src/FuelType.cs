namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// JSON carries the name, and ServiceStack.Text reads it ignoring case, so for GASOLINE and Gasoline a
    /// reader gets the one declared last, Gasoline. No member is 0.
    /// </summary>
    public enum FuelType
    {
        GASOLINE = 1,
        Gasoline = 2,
        Diesel = 3,
        LPG = 4,
        CNG = 5,
        Electric = 6,
        Hydrogen = 7,
        Methanol = 8,
        Bioethanol = 9,
        Super = 10,
        Other = 11
    }
}
