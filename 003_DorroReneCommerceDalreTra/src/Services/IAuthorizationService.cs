namespace DorroRen.eCommerce.DalreTra.Services
{
    /// <summary>
    /// The signed-in user whose name and hashed password sign every request.
    /// </summary>
    public interface IAuthorizationService
    {
        ServiceResponse<User> AuthenticatedUser { get; }
        ServiceResponse<bool> IsRegistered();
    }
}
