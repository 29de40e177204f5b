namespace DorroRen.eCommerce.DalreTra {
    using System.Runtime.Serialization;
    using Android.Runtime;
    
    
    /// <summary>
    /// The ILocation interface shows the common properties of the Origin, Destintation, Culture, and CheckCall.
    /// </summary>
	public interface ILocation
	{
		/// <summary>
		/// Shared location fields, so one piece of code can handle any location kind.
		/// </summary>
		string City { get; set; }

		string County { get; set; }

		string CountryCode { get; set; }

		string StateCode { get; set; }
	}

    /// <summary>
    /// Specifies a home origin, destination, camera detection origin and destination, or check call location.
    /// </summary>
    public enum CountryType
    {
        
        /// <summary>
        /// Values are explicit, so reordering the members does not change their numbers.
        /// </summary>
        Origin = 0,
        
        Destination = 1,
        
        Culture = 2,
        
        CheckCall = 3,
        
        NorthAmerica = 4,

        /// <summary>
        /// A pickup is a load's origin and a delivery its destination; All lists every country.
        /// </summary>
        Pickup = Origin,

        Delivery = Destination,

        All = 5,
    }
    
    /// <summary>
    /// Specifies a field to sort a list of loads on.
    /// </summary>
    public enum FindLoadSortBy
    {
        /// <summary>
        /// The numbers are not sequential; they must match what the server expects, so do not
        /// renumber them.
        /// </summary>
        OriginCity = 2,
        PickUpDate = 5,
        DropoffDate = 9,
        Miles = 20,
    }
    
    /// <summary>
    /// Specifies whether an HTTP operation is a GET, PUT, POST, or DELETE operation.
    /// </summary>
    public enum HttpMethod
    {
        /// <summary>
        /// Stored as numbers; keep them stable wherever they are saved or sent.
        /// </summary>
        Get = 0,
        Put = 1,
        Post = 2,
        Delete = 3,
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public enum AlertType
    {

        /// <summary>
        /// EnumMember with no value serializes the member's name.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Informative = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Requested = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Required = 3,

        /// <summary>
        /// The alerts screen's names for the wire values: a required alert (New, WARNING) asks for
        /// a check call, a requested one (Imported, PENDING) for a stop update, and an informative
        /// one is Assigned. They carry no EnumMember, so the wire names stay as above.
        /// </summary>
        Assigned = Informative,
        Imported = Requested,
        PENDING = Requested,
        New = Required,
        WARNING = Required,
    }

    /// <summary>
    /// Specifies a load type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public enum LoadType
    {

        /// <summary>
        /// Designates a logistics load.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogisticsLoadType = 0,

        /// <summary>
        /// Designates an international load.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternationalLoadType = 1,

        /// <summary>
        /// Designates an intermodal load.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntermodalLoadType = 2,

        /// <summary>
        /// Designates a regular load.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegularLoadType = 3,
    }

    public enum SearchMode
    {
        /// <summary>
        /// Both means matching on the origin and the destination.
        /// </summary>
        Origin = 0,
        Destination = 1,
        Both = 2,
    }
    
    /// <summary>
    /// Specifies whether to sort the list of loads in ascending or descending order.
    /// </summary>
    public enum SortDirection
    {
        Ascending = 0,
        Descending = 1,
    }
    
    /// <summary>
    /// Specifies a pick or drop stop.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.Web" +
        "Api.DTO")]
    public enum StopType
    {
        
        /// <summary>
        /// Serialized by name, so renaming a member changes the wire format.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pick = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Drop = 1,
    }
}
