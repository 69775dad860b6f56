using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Base of requests for a whole collection of TDto at once.
    /// </summary>
    public abstract class GetCollectionRequestWithoutPagination<TDto, TResponse> : IReturn<TResponse>
    {
    }

    /// <summary>
    /// Base of requests for a collection of TDto, page by page. A member left null is not sent, so
    /// the server uses its own default.
    /// </summary>
    public abstract class GetCollectionRequest<TDto, TResponse> : GetCollectionRequestWithoutPagination<TDto, TResponse>
    {
        public int? PageNumber { get; set; }
        public int? PageSize { get; set; }
        public int? Limit { get; set; }

        /// <summary>
        /// "asc" or "desc".
        /// </summary>
        public string Sort { get; set; }
    }
}
