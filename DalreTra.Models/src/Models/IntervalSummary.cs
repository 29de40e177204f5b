/*
 * Holds a load number and the time a check call was last sent.
 */
using System;

namespace DorroRen.eCommerce.DalreTra.Models
{
    public class IntervalSummary : BaseModel
    {
        public DateTime LastSentCheckCallTime;
        public int LoadNumber;
    }
}
