namespace Velnotor.API.Mobile.ServiceModel
{
    /// <summary>
    /// Answer holding one TDto; Result is null when the server sends none.
    /// </summary>
    public class GetResponse<TDto>
    {
        public GetResponse()
        {
        }

        public GetResponse(TDto result)
        {
            Result = result;
        }

        public TDto Result { get; set; }
    }
}
