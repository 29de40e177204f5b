/*
 * Unit-tests model logic without the UI: the query that FindLoad.UrlEncode builds for each search
 * mode, the stop-sequence helpers on BookedLoad, JSON reading of validation messages into stop
 * results, and the missing-values check on a booked-load response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class ModelsTests
	{
		/// <summary>
		/// City and County hold comma-joined values, and the query asserts show that only the part
		/// after the comma is sent.
		/// </summary>
		static Address Dallas ()
		{
			return new Address { City = "Dallas,Dallas", County = "X,Dallas", StateCode = "TX", CountryCode = "US" };
		}

		[Fact]
		public void LoadSearchQueryFollowsTheSearchMode ()
		{
			var search = new FindLoad { SearchMode = SearchMode.Origin, Origin = Dallas (), OriginRadius = 100, PageNumber = 2, PageSize = 10, EquipmentType = "V", StartDate = new DateTime (2026, 12, 1) };
			var origin = search.UrlEncode ();
			// The result keeps a "{0}" placeholder at its front, where a base address is later
			// filled in.
			Assert.StartsWith ("{0}Loads/?searchMode=0&sortBy=0&pageNumber=2&pageSize=10&equipmentType=V&startDate=12/01/2026&endDate=12/03/2029", origin);
			Assert.Contains ("&countryCode=US&stateCode=TX&city=Dallas&county=Dallas&radius=100&sortDirection=0", origin);

			// Switching to Both changes the path to OriginDestination and prefixes each location
			// field with origin or destination.
			search.SearchMode = SearchMode.Both;
			search.Destination = new Address { City = "Chicago", StateCode = "IL", CountryCode = "US" };
			search.DestinationRadius = 50;
			var both = search.UrlEncode ();
			Assert.StartsWith ("{0}Loads/OriginDestination/?sortBy=0", both);
			// A destination with no county is sent as an empty destinationCounty value.
			Assert.Contains ("&originCity=Dallas&originCounty=Dallas&originRadius=100&destinationCountryCode=US&destinationStateCode=IL&destinationCity=Chicago&destinationCounty=&destinationRadius=50", both);
		}

		[Fact]
		public void StopSequencesSkipArrivedStopsInSequenceOrder ()
		{
			var load = new BookedLoad { Stops = new List<Stop> {
				new Stop { SequenceNumber = 3 },
				new Stop { SequenceNumber = 1, ArrivedAtStop = DateTime.Now },
				new Stop { SequenceNumber = 2, ArrivedAtStop = DateTime.MinValue },
			} };
			// Stops are taken in SequenceNumber order, and a MinValue arrival counts as not
			// arrived, so sequence 2 is active and 3 is next.
			Assert.Equal (2, load.GetActiveStopSequence ());
			Assert.Equal (3, load.GetNextStopSequenceNumber ());
			Assert.Equal (3, load.GetLastStopSequenceNumber ());

			load.Stops.ForEach (s => s.ArrivedAtStop = DateTime.Now);
			// Once every stop has arrived, both helpers return -1.
			Assert.Equal (-1, load.GetActiveStopSequence ());
			Assert.Equal (-1, load.GetNextStopSequenceNumber ());
		}

		static T ReadResult<T> (string messages)
		{
			// Wraps the given message objects in the validation_messages array that the result
			// types read.
			var json = "{\"validation_messages\":[" + messages + "]}";
			return (T)new DataContractJsonSerializer (typeof (T)).ReadObject (new MemoryStream (Encoding.UTF8.GetBytes (json)));
		}

		[Fact]
		public void EachStopResultKeepsItsOwnValidationMessagesAndTheLatestAreShared ()
		{
			var stop = ReadResult<StopResult> ("{\"property_name\":\"commodities[0].actualweight\"}");
			var update = ReadResult<UpdateStopResult> ("");
			Assert.Equal ("commodities[0].actualweight", stop.ValidationList.Single ().PropertyName);
			Assert.Empty (update.ValidationList);
			// The static list stays empty after both reads, while each instance keeps its own
			// messages.
			Assert.Empty (StopResult._validationList);
		}

		[Fact]
		public void MissingValuesAreOnlyTheNamedFieldsStillEmpty ()
		{
			var response = new GetBookedLoadResponse {
				Load = new BookedLoad { Driver1FirstName = "Ann", TractorNumber = "" },
				ValidationMessages = new List<Validation> { new Validation { PropertyName = "driver_first_name" }, new Validation { PropertyName = "unknown" } },
			};
			// driver_first_name is filled and unknown names are ignored, so nothing counts as
			// missing. The empty tractor_number added next does count.
			Assert.False (response.CheckForMissingValues ());
			response.ValidationMessages.Add (new Validation { PropertyName = "tractor_number" });
			Assert.True (response.CheckForMissingValues ());
		}

	}
}
