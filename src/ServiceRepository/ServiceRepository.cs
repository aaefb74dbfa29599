namespace JalteTec.BusinessLayer.ServiceRepository
{
    /// <summary>
    /// The name the posts and puts use for ServiceRepositoryV2: same members, same handling.
    /// </summary>
    public class ServiceRepository<T, R> : ServiceRepositoryV2<T, R> where T : class where R : class
    {
    }
}
