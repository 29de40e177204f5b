/*
 * Subtype of Origin that adds no members, only a constructor.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class PostTruckOrigin : Origin
    {
        #region Constructors
        public PostTruckOrigin ()
        {

        }
        #endregion
    }
}
