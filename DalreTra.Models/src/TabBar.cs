/*
 * Model holding a single ContinueToUri string.
 */
using System;
namespace DorroRen.eCommerce.DalreTra
{
    public class TabBar : BaseModel
    {
        public TabBar ()
        {
        }

        public String ContinueToUri { get; set; }
    }
}
