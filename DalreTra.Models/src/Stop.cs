/*
 * Stop of a load, read from the web API's stop JSON, with a 1-based display number and a Clone
 * method. Clone builds a new Stop, clones its address and each commodity, and turns null or empty
 * strings into String.Empty. The serialized fields cover address, dates, counts, paperwork and
 * scheduling. Commodities and LoadNumber have no DataMember, so they are not filled from JSON, but
 * Clone copies them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "stop", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Stop : BaseModel, ICloneable
    {
        #region DataMembers

        [DataMember(Name = "address")]
        public Address Address { get; set; }

        /// <summary>
        /// The nullable dates stay null when the JSON omits them or sends null.
        /// </summary>
        [DataMember(Name = "arrived_at_stop")]
        public DateTime? ArrivedAtStop { get; set; }

        [DataMember(Name = "bol")]
        public string BOL { get; set; }

        [DataMember(Name = "closed_date")]
        public DateTime? ClosedDate { get; set; }

        [DataMember(Name = "commodity_count")]
        public int CommodityCount { get; set; }

        [DataMember(Name = "departed_stop")]
        public DateTime? DepartedStop { get; set; }

        [DataMember(Name = "driver_work")]
        public string DriverWork { get; set; }

        [DataMember(Name = "max_weight")]
        public decimal MaxWeight { get; set; }

        [DataMember(Name = "open_date")]
        public DateTime? OpenDate { get; set; }

        [DataMember(Name = "phone_number")]
        public string PhoneNumber { get; set; }

        [DataMember(Name = "pod")]
        public string POD { get; set; }

        [DataMember(Name = "reference_number")]
        public string ReferenceNumber { get; set; }

        [DataMember(Name = "requested_date")]
        public DateTime? RequestedDate { get; set; }

        [DataMember(Name = "schedule_req")]
        public string ScheduleReq { get; set; }

        [DataMember(Name = "schedule_with")]
        public string ScheduleWith { get; set; }

        [DataMember(Name = "sealnumber")]
        public string SealNumber { get; set; }

        [DataMember(Name = "sequence_number")]
        public int SequenceNumber { get; set; }

        [DataMember(Name = "stop_dates")]
        public string StopDates { get; set; }

        [DataMember(Name = "stop_hours")]
        public string StopHours { get; set; }

        [DataMember(Name = "stop_number")]
        public int StopNumber { get; set; }

        /// <summary>
        /// StopType is an enum, so the JSON carries its underlying number.
        /// </summary>
        [DataMember(Name = "stop_type")]
        public StopType StopType { get; set; }

        [DataMember(Name = "warehouse_directions")]
        public string WarehouseDirections { get; set; }

		[DataMember(Name = "stop_close_datetime")]
		public DateTime? StopCloseDateTime { get; set; }

		#endregion

        #region Non-serialized properties

        /// <summary>
        /// Commodities at a specific stop
        /// </summary>
        public List<Commodity> Commodities { get; set; }

        /// <summary>
        /// Specifies the load this stop belongs to.
        /// </summary>
        public int LoadNumber { get; set; }

        #endregion

        /// <summary>
        /// Adds one for display: StopNumber 0 shows as "1", and 4 shows as "5".
        /// </summary>
        public string DisplayStopNumber
        {
            get{ return (StopNumber + 1).ToString(); }
        }

		#region ICloneable Members

		public object Clone()
		{
			// MemberwiseClone first copies every field, including WarehouseDirections and
			// StopCloseDateTime, which are not reassigned below. The lines after it replace the
			// Address and Commodities references and rewrite the listed string fields.
			Stop clone = this.MemberwiseClone() as Stop;

			// A null Address stays null in the clone through the memberwise copy; otherwise the
			// clone gets the object that Address.Clone returns.
			if (Address != null)
				clone.Address = Address.Clone() as Address;

			clone.ArrivedAtStop = this.ArrivedAtStop;
			// Every string field reassigned here follows the same rule: null or empty becomes
			// String.Empty in the clone, so a null BOL reads back as "" there, while non-empty
			// text gets a new string instance from String.Copy.
			clone.BOL = String.IsNullOrEmpty(this.BOL) ? String.Empty : String.Copy(this.BOL);
			clone.ClosedDate = this.ClosedDate;

			// With null Commodities the clone keeps null; otherwise it gets a new list holding
			// each commodity's Clone result, cast to Commodity, in the same order.
			if (Commodities != null)
			{
				clone.Commodities = new List<Commodity>();
				foreach (var commodity in Commodities)
				{
					clone.Commodities.Add(commodity.Clone() as Commodity);
				}
			}

			// Value-type and nullable assignments like this one set the same values that
			// MemberwiseClone already copied.
			clone.CommodityCount = this.CommodityCount;
			clone.DepartedStop = this.DepartedStop;
			clone.DriverWork = String.IsNullOrEmpty(this.DriverWork) ? String.Empty : String.Copy(this.DriverWork);
			clone.LoadNumber = this.LoadNumber;
			clone.MaxWeight = this.MaxWeight;
			clone.OpenDate = this.OpenDate;
			clone.PhoneNumber = String.IsNullOrEmpty(this.PhoneNumber) ? String.Empty : String.Copy(this.PhoneNumber);
			clone.POD = String.IsNullOrEmpty(this.POD) ? String.Empty : String.Copy(this.POD);
			clone.ReferenceNumber = String.IsNullOrEmpty(this.ReferenceNumber) ? String.Empty : String.Copy(this.ReferenceNumber);
			clone.RequestedDate = this.RequestedDate;
			clone.ScheduleReq = String.IsNullOrEmpty(this.ScheduleReq) ? String.Empty : String.Copy(this.ScheduleReq);
			clone.ScheduleWith = String.IsNullOrEmpty(this.ScheduleWith) ? String.Empty : String.Copy(this.ScheduleWith);
			clone.SealNumber = String.IsNullOrEmpty(this.SealNumber) ? String.Empty : String.Copy(this.SealNumber);
			clone.SequenceNumber = this.SequenceNumber;
			clone.StopDates = String.IsNullOrEmpty(this.StopDates) ? String.Empty : String.Copy(this.StopDates);
			clone.StopHours = String.IsNullOrEmpty(this.StopHours) ? String.Empty : String.Copy(this.StopHours);
			clone.StopNumber = this.StopNumber;
			clone.StopType = this.StopType;

			return clone;
		}

		#endregion
    }
}
