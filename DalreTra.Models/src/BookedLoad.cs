/*
 * BookedLoad extends Load with driver, equipment, hazmat and status fields from JSON. Its three
 * methods pick stop sequence numbers: the active stop, the next stop and the last stop. All three
 * order or compare stops by SequenceNumber, not by list position. Each returns -1 when no stop
 * qualifies. BookedLoadResponse pairs a list of booked loads with an integer index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DorroRen.eCommerce.DalreTra
{
    public class BookedLoadResponse
    {
        public IList<BookedLoad> BookedLoads { get; set; }

        public int LoadIndex { get; set; }
    }

    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="booked_load", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class BookedLoad : Load
    {
        #region Properties

        [DataMember(Name = "driver_empty")]
        public bool DriverEmpty { get; set; }

        [DataMember(Name = "status")]
        public string LoadStatus { get; set; }

        [DataMember(Name = "expected_empty")]
        public DateTime? ExpectedEmpty { get; set; }

        [DataMember(Name = "driver_first_name")]
        public string Driver1FirstName { get; set; }

        [DataMember(Name = "driver_last_name")]
        public string Driver1LastName { get; set; }

        [DataMember(Name = "driver_cell_phone")]
        public string DriverCellPhone { get; set; }

        [DataMember(Name = "tractor_number")]
        public string TractorNumber { get; set; }

        [DataMember(Name = "trailer_number")]
        public string TrailerNumber { get; set; }

        [DataMember(Name = "carrier_pro_number")]
        public string CarrierProNumber { get; set; }

        [DataMember(Name = "is_hazmat")]
        public bool IsHazMat { get; set; }

        [DataMember(Name = "is_hazmat_placarded")]
        public bool IsHazMatPlacarded { get; set; }

        [DataMember(Name = "load_type")]
        public LoadType LoadType { get; set; }

        [DataMember(Name = "rating")]
        public string Rating { get; set; }

        /// <summary>
        /// DriverEmptyModified has no DataMember, so deserialization leaves it false and only code
        /// sets it.
        /// </summary>
        public bool DriverEmptyModified { get; set; }

        #endregion Properties


        /// <summary>
        /// Gets the sequence number of the first stop, in sequence order,
        /// that the driver has not yet arrived at.
        /// </summary>
        public int GetActiveStopSequence()
        {
            if (Stops != null)
            {
                // Stops are walked in SequenceNumber order. An ArrivedAtStop of either null or
                // DateTime.MinValue counts as not yet arrived. For example, with sequences 1
                // (arrived), 2 (not arrived) and 3 (not arrived), the result is 2. A null Stops
                // list, an empty list or a load where every stop has been reached gives -1.
                foreach (Stop stop in Stops.OrderBy(s => s.SequenceNumber))
                {
                    if (stop.ArrivedAtStop == null || stop.ArrivedAtStop == DateTime.MinValue)
                    {
                        return stop.SequenceNumber;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// The next stop is defined as the first stop after
        /// the active stop that the driver has not arrived at.
        /// </summary>
        public int GetNextStopSequenceNumber()
        {
            int activeStopSequenceNumber = this.GetActiveStopSequence();

            int nextStopSequenceNumber = -1;
            if (activeStopSequenceNumber != -1)
            {
                if (Stops != null)
                {
                    // The active stop is the first unarrived stop, so this search finds the second
                    // unarrived stop in sequence order. In the example above it returns 3. When
                    // only one stop is unarrived, or no active stop exists, the result is -1.
                    Stop nextStop = Stops.OrderBy(s => s.SequenceNumber)
                                              .FirstOrDefault(stop => stop.SequenceNumber > activeStopSequenceNumber &&
                                                                (stop.ArrivedAtStop == null || stop.ArrivedAtStop == DateTime.MinValue));

                    if (nextStop != null)
                    {
                        nextStopSequenceNumber = nextStop.SequenceNumber;
                    }
                }
            }
            return nextStopSequenceNumber;
        }

        /// <summary>
        /// Gets the stop for the load at its last sequence.
        /// </summary>
        public int GetLastStopSequenceNumber()
        {
            // The Count check matters because Max throws on an empty sequence. Max ignores arrival
            // status, so sequences 1, 2 and 5 give 5.
            if (Stops != null && Stops.Count > 0)
            {
                return Stops.Max(stop => stop.SequenceNumber);
            }

            return -1;
        }

    }
}
