/*
 * Carrier is a data-contract model of a carrier with a code and a name, read from the JSON keys
 * "code" and "name".
 */
using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="carrier", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Carrier : BaseModel
    {
        [DataMember(Name="code")]
        public string Code { get; set; }

        [DataMember(Name="name")]
        public string Name { get; set; }

        public Carrier()
        { 
            // Ctor
        }
    }
}
