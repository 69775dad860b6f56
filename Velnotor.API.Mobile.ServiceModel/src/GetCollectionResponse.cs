using System.Collections.Generic;

namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Answer holding one page of TDto; a null collection gives an empty Result.
    /// </summary>
    public class GetCollectionResponse<TDto>
    {
        public GetCollectionResponse(IEnumerable<TDto> collection, int pageNumber, int pageSize, int totalItemCount)
        {
            Result = collection != null ? new List<TDto>(collection) : new List<TDto>();
            PageNumber = pageNumber;
            PageSize = pageSize;
            TotalItemCount = totalItemCount;
        }

        public List<TDto> Result { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int TotalItemCount { get; set; }
    }
}
