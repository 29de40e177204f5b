/*
 * Holds trailer options, length and weight, all kept as strings.
 */
using System;

namespace DorroRen.eCommerce.DalreTra
{
    public class TrailerAvailability : BaseModel
    {
        public String Options;
        public String Length;
        public String Weight;
    }
}
