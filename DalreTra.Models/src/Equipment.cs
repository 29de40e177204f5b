/*
 * Equipment record read from the web API's JSON, with a method that writes the object back out as
 * a JSON string. Only TruckType and Description carry DataMember, so only they are read and
 * written by the data contract serializers.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "equipment", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Equipment : BaseModel
    {
        private const string ApiPath = "{0}Equipment/";
        private const string GeneralApiPath = "{0}Equipment/General/";
        private const string SpecialApiPath = "{0}Equipment/Special/";

		/// <summary>
		/// Length and Weight have no DataMember, so they keep their defaults after deserialization
		/// and are left out of Stringify's output.
		/// </summary>
		public int Length { get; set;}
		
		/// <summary>
		/// The JSON field "code" fills TruckType.
		/// </summary>
		[DataMember(Name = "code")]
		public string TruckType { get; set;}

        public int Weight { get;set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        

        

        /// <summary>
        /// Writes this object as JSON and decodes the bytes as the UTF-8 that the serializer writes.
        /// </summary>
        public string Stringify()
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(this.GetType());
            MemoryStream m = new MemoryStream();
            ser.WriteObject(m, this);
            return System.Text.Encoding.UTF8.GetString(m.ToArray());
        }
    }
}
