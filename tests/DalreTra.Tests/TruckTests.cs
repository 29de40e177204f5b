using System.Text;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class TruckTests
	{
		static readonly User Metric = new User { UnitOfMeasure = "1" };
		static readonly User US = new User { UnitOfMeasure = "0" };

		[Fact]
		public void WeightIsKeptInPoundsAndShownInTheUsersUnit ()
		{
			var truck = BaseModel.Deserialize<Truck> (Encoding.UTF8.GetBytes ("{\"weight\":22046}"));
			Assert.Equal (22046, truck.GetWeight (US));
			Assert.Equal (9999, truck.GetWeight (Metric));

			truck.SetWeight (10000, Metric);
			Assert.Contains ("\"weight\":22046", truck.Stringify ());
			truck.SetWeight (30000, US);
			Assert.Equal (30000, truck.GetWeight (US));
		}
	}
}
