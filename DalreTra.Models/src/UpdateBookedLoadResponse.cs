/*
 * Maps the service's update_load_response JSON: the updated booked load under "load" and any
 * validation messages under "validation_messages".
 */
namespace DorroRen.eCommerce.DalreTra {
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Android.Runtime;
    
    [Preserve(AllMembers = true)]
    [DataContract(Name = "update_load_response", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class UpdateBookedLoadResponse : BaseModel
    {
        
        [DataMember(Name = "load")]
        public BookedLoad Load { get; set; }
        
        [DataMember(Name = "validation_messages")]
        public List<Validation> ValidationMessages { get; set; }
    }
}
