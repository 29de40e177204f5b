namespace DorroRen.eCommerce.DalreTra.Services
{
    /// <summary>
    /// The signed-in user whose name and hashed password sign every request.
    /// </summary>
    public interface IAuthorizationService
    {
        ServiceResponse<User> AuthenticatedUser { get; }
        ServiceResponse<bool> IsRegistered();
        /// <summary>
        /// Signs the user in at the server and keeps the answer, whose key signs later requests.
        /// </summary>
        ServiceResponse<User> SignIn(User user);
        UnlockResponseType Unlock(string pin);
    }
}
