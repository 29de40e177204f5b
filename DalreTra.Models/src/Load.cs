/*
 * Load is the abstract base of booked and available loads, carrying the load number, stops and
 * contact as overridable data members. It also builds "first To last" summary strings. Those
 * summaries use list position, while BookedLoad orders stops by SequenceNumber.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="load", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public abstract class Load : BaseModel
    {
        #region Properties

        [DataMember(Name = "load_number")]
        public virtual int LoadNumber { get; set; }

        [DataMember(Name = "stops")]
        public virtual List<Stop> Stops { get; set; }

        [DataMember(Name = "contact")]
        public virtual Contact Contact { get; set; }

        #endregion Properties

        #region Smart Setters/Getters

        /// <summary>
        /// Stops holding Dallas then Houston give "Dallas To Houston". A single stop gives "Dallas
        /// To Dallas", and a null or empty list gives "". A stop with a null Address throws
        /// NullReferenceException.
        /// </summary>
        public string GetFirstAndLastStop()
        {
            StringBuilder strBuild = new StringBuilder();

            if (Stops != null && Stops.Count >= 1)
            {
                strBuild.Append(this.Stops[0].Address.City);
                strBuild.Append(" To ");
                strBuild.Append(this.Stops[Stops.Count - 1].Address.City);
            }
            return strBuild.ToString();
        }

		/// <summary>
		/// Stops holding Dallas, TX then Houston, TX give "Dallas, TX To Houston, TX". A null City
		/// or StateCode leaves its side of the ", " empty.
		/// </summary>
		public string GetFirstAndLastStopWithState()
		{
			StringBuilder strBuild = new StringBuilder();
			
			if (Stops != null && Stops.Count >= 1)
			{
				strBuild.Append( this.Stops[0].Address.City + ", " + this.Stops[0].Address.StateCode );
				strBuild.Append(" To ");
				strBuild.Append( this.Stops[Stops.Count - 1].Address.City + ", " + this.Stops[Stops.Count - 1].Address.StateCode );
			}
			
			return strBuild.ToString();
		}

        #endregion Smart Setters/Getters
    }
}
