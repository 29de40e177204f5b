/*
 * Empty model type with only a parameterless constructor.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class More : BaseModel
    {
        #region Constructors

        public More ()
        {
        }

        #endregion
    }
}
