/*
 * Declares an empty class with no members or attributes.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class ValidationMessage
    {
    }
}
