/*
 * AssetCity is the shape of one entry in a city asset file; it holds the JSON value "n" and
 * exposes it as a City object.
 */
using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
	[DataContract(Name="cities", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    [Android.Runtime.Preserve(AllMembers=true)]
    public class AssetCity
    {
        #region Constructor(s)

        public AssetCity() { }

        #endregion Constructor(s)

        #region Properties

        [DataMember(Name = "n")]
        public string n { get; set; }

		/// <summary>
		/// City is created on the first read and then reused. Each read copies n into its Name, so
		/// the same City instance always reflects the current n.
		/// </summary>
		private City _city;
        [IgnoreDataMember]
        public City City
        {
            get 
            { 
                if (_city == null)
                {
                    _city = new City();
                }
                _city.Name = n;
                return _city; 
            }
        }

        #endregion Properties
    }
}
