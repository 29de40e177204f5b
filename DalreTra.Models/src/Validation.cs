/*
 * Maps one validation entry from the service: the name of the property it concerns and its message
 * text, as found in the validation_messages lists of the update responses.
 */
namespace DorroRen.eCommerce.DalreTra {
    using System.Runtime.Serialization;
    using Android.Runtime;
    
    [Preserve(AllMembers = true)]
    [DataContract(Name = "validation", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Validation : BaseModel
    {
        
        [DataMember(Name = "property_name")]
        public string PropertyName { get; set; }
        
        [DataMember(Name = "validation_message")]
        public string ValidationMessage { get; set; }
    }
}
