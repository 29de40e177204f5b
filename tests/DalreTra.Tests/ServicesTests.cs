/*
 * Tests the location and equipment services directly. A missing or unreadable city file gives a
 * placeholder entry, and a failed read is tried again on the next call. The constructor gives
 * AssetHelper a context for each test. The equipment test points DALRETRA_API_URL at a raw TCP
 * listener for one call, gets a cut-short response from it, and then restores the variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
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
			// A null argument still yields a working service, and an unknown state yields one
			// placeholder entry.
			IStateService states = new StateService (null);
			Assert.Equal ("Fail", states.GetStates ("ZZ").Value.Single ().Code);
			ICityService cities = new CityService (null);
			Assert.Equal ("Please try again.", cities.GetCities ("US", "ZZ").Value.Single ().Name);

			// A state's file that cannot be read at first is read once it can be.
			var folder = Path.Combine (AppContext.BaseDirectory, "Assets", "Locations", "US", "ZY");
			Directory.CreateDirectory (folder);
			try {
				// Writes incomplete JSON, so the first read fails and returns the placeholder.
				File.WriteAllText (Path.Combine (folder, "City.txt"), "[{\"n\":");
				Assert.Equal ("Please try again.", cities.GetCities ("US", "ZY").Value.Single ().Name);
				File.WriteAllText (Path.Combine (folder, "City.txt"), "[{\"n\":\"Dallas,Dallas\"}]");
				Assert.Equal ("Dallas,Dallas", cities.GetCities ("US", "ZY").Value.Single ().Name);
			} finally {
				// Removes the made-up state folder even when an assert fails.
				Directory.Delete (folder, true);
			}
		}

		[Fact]
		public void AnEquipmentListCutShortIsFetchedAgain ()
		{
			using (var app = new AppHarness ()) {
				app.SignIn ();
				var equipment = (IEquipmentService)DalreTraApplication.Service [typeof (IEquipmentService)];
				var server = Environment.GetEnvironmentVariable ("DALRETRA_API_URL");
				// Port 0 lets the system choose a free loopback port.
				var cut = new TcpListener (IPAddress.Loopback, 0);
				cut.Start ();
				var answer = Task.Run (() => {
					using (var client = cut.AcceptTcpClient ()) {
						var stream = client.GetStream ();
						stream.Read (new byte [8192], 0, 8192);
						// Content-Length promises 1000 bytes, but far fewer are sent before the
						// connection closes, so the client gets a cut-short body.
						var head = Encoding.ASCII.GetBytes ("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: 1000\r\n\r\n[{\"description\":\"Van\",\n\"truck_type\":\"V\"");
						stream.Write (head, 0, head.Length);
					}
				});
				Environment.SetEnvironmentVariable ("DALRETRA_API_URL", "http://127.0.0.1:" + ((IPEndPoint)cut.LocalEndpoint).Port + "/webapi/v{0}/");
				try {
					// The failed fetch comes back as a result with its Exception set.
					Assert.NotNull (equipment.GetAllEquipments ().Exception);
				} finally {
					Environment.SetEnvironmentVariable ("DALRETRA_API_URL", server);
					answer.Wait ();
					cut.Stop ();
				}
				// With the real server restored, the list is fetched again instead of the broken
				// one being reused, and its count matches the catalog's.
				var again = equipment.GetAllEquipments ();
				Assert.Null (again.Exception);
				Assert.Equal (app.Web.Server.Store.Catalog.All.Count, again.Value.Count ());
			}
		}
	}
}
