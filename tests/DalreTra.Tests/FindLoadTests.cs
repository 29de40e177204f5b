using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class FindLoadTests
	{
		[Fact]
		public void QueryFollowsTheSearchMode ()
		{
			var search = new FindLoad { SearchMode = SearchMode.Origin, Origin = Dallas (), OriginRadius = 100 };
			Assert.StartsWith ("{0}Loads/?searchMode=0&", search.UrlEncode ());
			Assert.Contains ("&countryCode=US&stateCode=TX&city=Dallas&county=Dallas+County&radius=100&", search.UrlEncode ());

			search.SearchMode = SearchMode.Both;
			search.Destination = new Address { CountryCode = "US", StateCode = "NV", City = "Reno" };
			Assert.StartsWith ("{0}Loads/OriginDestination/?sortBy=", search.UrlEncode ());
			Assert.Contains ("&originCity=Dallas&originCounty=Dallas+County&originRadius=100&destinationCountryCode=US&destinationStateCode=NV&destinationCity=Reno&destinationCounty=&", search.UrlEncode ());
		}

		[Fact]
		public void MetricRadiusIsSentInMiles ()
		{
			Assert.Equal (31, System.Convert.ToInt32 (FindLoad.ConvertRadiusToComplex (50, "1").Real));
			Assert.Equal (50, FindLoad.ConvertRadiusToComplex (50, "0").Real);
		}

		static Address Dallas ()
		{
			return new Address { CountryCode = "US", StateCode = "TX", City = "Dallas,Dallas County", County = "Dallas,Dallas County" };
		}
	}
}
