using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
    public class MyLoadsTests
    {
        [Fact]
        public void StopUpdateMessagesReachTheListTheCommodityScreenReads()
        {
            var json = "{\"stop\":{\"stop_number\":0},\"validation_messages\":[{\"property_name\":\"commodities[0].actualweight\",\"validation_message\":\"Required\"}]}";
            new DataContractJsonSerializer(typeof(UpdateStopResult)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
            Assert.Equal("commodities[0].actualweight", StopResult._validationList.Single().PropertyName);
        }
    }
}
