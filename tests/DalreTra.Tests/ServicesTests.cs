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
		public void MissingLocationFilesGiveThePlaceholder ()
		{
			IStateService states = new StateService (null);
			Assert.Equal ("Fail", states.GetStates ("ZZ").Value.Single ().Code);
			ICityService cities = new CityService (null);
			Assert.Equal ("Please try again.", cities.GetCities ("US", "ZZ").Value.Single ().Name);
		}
	}
}
