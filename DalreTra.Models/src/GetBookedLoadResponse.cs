/*
 * Response holding a booked load and the validation messages the web API returned for it. It can
 * also check whether any field named in those messages is still empty on the load.
 */
using System;
using System.Runtime.Serialization;
using Android.Runtime;
using System.Collections.Generic;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "get_load_response", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class GetBookedLoadResponse : BaseModel
    {
        [DataMember(Name = "load")]
        public BookedLoad Load { get; set; }

        [DataMember(Name = "validation_messages")]
        public List<Validation> ValidationMessages { get; set; }

        /// <summary>
        /// Returns true when at least one message names one of six listed fields and that field on
        /// Load is null or empty. Messages for other property names are ignored, and a flagged
        /// field that now has a value does not count. Example: messages for tractor_number and
        /// trailer_number, with TractorNumber "123" and TrailerNumber "", give true.
        /// </summary>
        public bool CheckForMissingValues()
        {
            bool hasMissingValues = false;
            // ValidationMessages must be non-null, and Load must be non-null once any message
            // matches a case; an empty list returns false, and the loop checks every message
            // without stopping early.
            foreach (var v in ValidationMessages)
            {
                switch (v.PropertyName)
                {
                    case "driver_first_name":
                        if (String.IsNullOrEmpty(Load.Driver1FirstName))
                            hasMissingValues = true;
                        break;
                    case "driver_last_name":
                        if (String.IsNullOrEmpty(Load.Driver1LastName))
                            hasMissingValues = true;
                        break;
                    case "driver_cell_phone":
                        if (String.IsNullOrEmpty(Load.DriverCellPhone))
                            hasMissingValues = true;
                        break;
                    case "tractor_number":
                        if (String.IsNullOrEmpty(Load.TractorNumber))
                            hasMissingValues = true;
                        break;
                    case "trailer_number":
                        if (String.IsNullOrEmpty(Load.TrailerNumber))
                            hasMissingValues = true;
                        break;
                    case "carrier_pro_number":
                        if (String.IsNullOrEmpty(Load.CarrierProNumber))
                            hasMissingValues = true;
                        break;
                }
            }
            return hasMissingValues;
        }



    }
}
