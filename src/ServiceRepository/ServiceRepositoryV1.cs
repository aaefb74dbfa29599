using System.Threading.Tasks;

namespace JalteTec.BusinessLayer.ServiceRepository
{
    /// <summary>
    /// GET client for calls whose reply has the same type T: GetSingleItemRequest is
    /// ServiceRepositoryV2's GetResponse under the name the business layers call.
    /// </summary>
    public class ServiceRepositoryV1<T> : ServiceRepositoryV2<T, T> where T : class
    {
        public Task<T> GetSingleItemRequest(string apiUrl)
        {
            return GetResponse(apiUrl);
        }
    }
}
