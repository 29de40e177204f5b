/*
 * CommodityResult is the result contract get_commodity_result, which pairs a Commodity with its
 * validation messages. Editable has no DataMember, so it is false after deserialization until code
 * sets it.
 */
using System.Collections.Generic;

// The Commodity result structure consists of the Commodity & Validation error.

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "get_commodity_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class CommodityResult: BaseModel
    {
        #region Constant(s)

        private const string ApiPath = "{0}User/Loads/{1}/{2}/{3}";

        #endregion Constant(s)


        #region Properties
        /// <summary>
        /// If the "commodity" or "validation_messages" key is absent, the matching property stays
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "commodity")]
        public Commodity commodity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "validation_messages")]
        public List<Validation> validationMessages { get; set; }


        public bool Editable { get; set; }

        #endregion Properties

        #region Constructor(s)

        public CommodityResult()
        { 
            // Ctor
        }
        #endregion Constructor(s)
    }
}
