namespace JalteTec.BusinessLayer.ServiceRepository
{
    /// <summary>
    /// The Web API's reply envelope: the layers hand back its Data.
    /// </summary>
    public class ResponseResult<T>
    {
        public T Data { get; set; }
    }

    /// <summary>
    /// The body of a 400 reply.
    /// </summary>
    public class ResultEntity
    {
        public ErrorDetails ErrorDetails { get; set; }
    }

    public class ErrorDetails
    {
        public string ErrorMessage { get; set; }
    }
}
