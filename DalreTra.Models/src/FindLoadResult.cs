/*
 * Load search result from the web API, read from JSON under its DataMember names: a total_count,
 * the list of loads, and a locked_out flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "load_search_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class FindLoadResult : BaseModel
    {
        [DataMember(Name = "total_count")]
        public int TotalCount { get; set; }

        [DataMember(Name = "loads")]
        public List<AvailableLoad> Loads { get; set; }

        [DataMember(Name = "locked_out")]
        public bool LockedOut { get; set; }
    }
}
