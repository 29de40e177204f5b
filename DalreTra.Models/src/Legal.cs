/*
 * Empty model type that adds nothing beyond BaseModel.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class Legal : BaseModel
    {

    }
}
