using System.Linq;
using DorroRen.eCommerce.DalreTra;
using DorroRen.eCommerce.DalreTra.Services;
using Xunit;

namespace DalreTra.Tests
{
	public class ServicesTests
	{
		public ServicesTests ()
		{
			AssetHelper.Context = new Android.Content.Context ();
		}

		[Fact]
		public void LocationsComeFromTheAppAssets ()
		{
			ICountryService countries = new CountryService (null);
			var list = countries.GetCountries (CountryType.All).Value.ToList ();
			Assert.Equal ("US", list[0].Code);
			Assert.Equal ("MX", countries.GetCountryCode ("Mexico").Value);
			Assert.Equal ("Canada", countries.GetCountryFromCode ("CA").Value);
			Assert.Equal (list.Select (c => c.Code), Country.GetCountries (CountryType.Origin).Select (c => c.Code));

			IStateService states = new StateService (null);
			Assert.Equal ("TX", states.GetStateCode ("US", "Texas").Value);
			Assert.Equal ("IL", states.GetStateCode ("US", "IL").Value);
			Assert.Equal ("Fail2", states.GetStateCode ("US", "Nowhere").Value);
			Assert.Equal ("Oklahoma", states.GetStateFromCode ("US", "OK").Value);

			ICityService cities = new CityService (null);
			Assert.Contains ("Fort Worth,Tarrant", cities.GetCities ("US", "TX").Value.Select (c => c.Name));
			Assert.Equal (cities.GetCities ("US", "IL").Value.Select (c => c.Name), City.GetCities ("US", "IL").Select (c => c.Name));
		}

		[Fact]
		public void MissingLocationFilesGiveThePlaceholder ()
		{
			IStateService states = new StateService (null);
			Assert.Equal ("Fail", states.GetStates ("ZZ").Value.Single ().Code);
			ICityService cities = new CityService (null);
			Assert.Equal ("Please try again.", cities.GetCities ("US", "ZZ").Value.Single ().Name);
		}
	}
}
