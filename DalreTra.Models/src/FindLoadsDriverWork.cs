/*
 * Model that carries one Stop in its WorkingStop property.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class FindLoadsDriverWork : BaseModel
    {
        public Stop WorkingStop
        {
            get;
            set;
        }
    }
}
