/*
 * Subtype of Origin that adds no members, only a constructor.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class PostTruckDestination : Origin
    {
        #region Constructors
        public PostTruckDestination ()
        {
        }
        #endregion
    }
}
