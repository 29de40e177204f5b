/*
 * AvailableLoad extends Load with the JSON fields of an offered load. Its time ranges, date
 * ranges, addresses and radius are kept as the raw strings the service sends, with no parsing. The
 * file also declares an empty AvailableLoadDetail, an Origin that holds the selected country,
 * state and city, and an AvailableLoadOrigin that adds nothing to Origin.
 */
using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="available_load", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class AvailableLoad : Load
    {
        #region Fields/Constructors
        [DataMember(Name = "origin_time_range")]
        public string OriginTimeRange { get; set; }

        [DataMember(Name = "origin_date_range")]
        public string OriginDateRange { get; set; }

        [DataMember(Name = "destination_time_range")]
        public string DestinationTimeRange { get; set; }

        [DataMember(Name = "destination_date_range")]
        public string DestinationDateRange { get; set; }

        [DataMember(Name = "origin_address")]
        public string OriginAddress { get; set; }

        [DataMember(Name = "destination_address")]
        public string DestinationAddress { get; set; }

        /// <summary>
        /// RadiusFrom maps to the JSON key "radius" and is a string, not a number.
        /// </summary>
        [DataMember(Name = "radius")]
        public string RadiusFrom { get; set; }

        [DataMember(Name = "cargo_value")]
        public decimal CargoValue { get; set; }

        [DataMember(Name = "product_description")]
        public string ProductDescription { get; set; }

        [DataMember(Name = "miles")]
        public decimal Miles { get; set; }

        [DataMember(Name = "weight")]
        public decimal Weight { get; set; }

        /// <summary>
        /// EmptyAddress has no DataMember, so the data-contract serializers neither read nor write
        /// it; it holds only what code assigns.
        /// </summary>
        public Address EmptyAddress { get; set; }

        /// <summary>
        /// truckType maps to "equipment" and driverWork maps to "driver_work".
        /// </summary>
        [DataMember(Name = "equipment")]
        public string truckType{ get; set; }

        [DataMember(Name = "driver_work")]
        public string driverWork { get; set; }

        [DataMember(Name = "is_hazmat")]
        public bool IsHazmat { get; set; }
        #endregion
    }

    public class AvailableLoadDetail
    {
        
    }

    public class Origin : BaseModel
    {
        /// <summary>
        /// These are public fields, not data members, and hold the current choice of country, state
        /// and city.
        /// </summary>
        public Country SelectedCountry;
        public State SelectedState;
        public City SelectedCity;

        
    }

    public class AvailableLoadOrigin : Origin
    {
        
    }
}
