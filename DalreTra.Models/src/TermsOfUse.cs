/*
 * Empty model type with only a parameterless constructor.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class TermsOfUse : BaseModel
    {
        public TermsOfUse ()
        {
        }
    }
}
