namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Base of the API's data transfer objects; T is the deriving DTO itself.
    /// </summary>
    public abstract class CommonDtoBase<T>
    {
    }
}
