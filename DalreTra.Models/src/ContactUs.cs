/*
 * Empty model type that adds nothing to what BaseModel provides.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class ContactUs : BaseModel
    {

    }
}
