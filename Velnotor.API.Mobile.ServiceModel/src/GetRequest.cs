using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Base of requests whose answer carries no body, such as a HEAD whose status code is the answer.
    /// </summary>
    public abstract class GetRequest
    {
    }

    /// <summary>
    /// Base of requests for one TDto; the answer is a TResponse, usually a GetResponse of TDto.
    /// </summary>
    public abstract class GetRequest<TDto, TResponse> : IReturn<TResponse>
    {
    }

    /// <summary>
    /// Base of requests that send their own members and are answered with the TDto they create or
    /// change.
    /// </summary>
    public abstract class SimpleRequest<TDto> : IReturn<GetResponse<TDto>>
    {
    }
}
