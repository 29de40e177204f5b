namespace DorroRen.eCommerce.DalreTra.Services
{
    public interface ILoadService
    {
        ServiceResponse<FindLoadResult> GetLoads(FindLoad searchCriteria);
        /// <summary>
        /// In LoadService the id goes into the URL path as Loads/{loadId}.
        /// </summary>
        ServiceResponse<AvailableLoad> GetLoad(int loadId);
    }
}
