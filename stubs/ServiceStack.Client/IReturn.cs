// Stand-in for the ServiceStack.Interfaces request markers, which no registry here serves.
namespace ServiceStack
{
    /// <summary>Marks a request whose answer is a TResponse.</summary>
    public interface IReturn<TResponse>
    {
    }

    /// <summary>Marks a request that has no answer body.</summary>
    public interface IReturnVoid
    {
    }
}
