/*
 * Alert is a data-contract model of a single alert, tied to a load and a stop by number and read
 * from JSON keys such as load_number, stop_number and sequence.
 */
using System;

using System.Runtime.Serialization;


namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers=true)]
     [DataContract(Name="alert", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Alert: BaseModel
    {
        public Alert()
        {
            //Ctor
        }

        /// <summary>
        /// Date is nullable, so a missing or null "date" value deserializes as null. The int
        /// members default to 0 when their keys are absent.
        /// </summary>
        [DataMember(Name = "date")]
        public DateTime? Date { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "load_number")]
        public int LoadNumber { get; set; }

        [DataMember(Name = "recipient_number")]
        public int RecipientNumber { get; set; }

        [DataMember(Name = "sequence")]
        public int SequenceNumber { get; set; }

        [DataMember(Name = "stop_number")]
        public int StopNumber { get; set; }

        [DataMember(Name = "event_type_number")]
        public int EventTypeNumber { get; set; }

        [DataMember(Name = "type")]
        public AlertType Type { get; set; }
    }
}
