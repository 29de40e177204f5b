using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
    public class MyLoadsTests
    {
        static IEnumerable<View> Shown (View v)
        {
            if (v.Visibility != ViewStates.Visible)
                yield break;
            yield return v;
            var group = v as ViewGroup;
            var children = v is ListView ? ((ListView) v).Rows : group != null ? Enumerable.Range (0, group.ChildCount).Select (group.GetChildAt) : Enumerable.Empty<View> ();
            foreach (var child in children.ToList ())
                foreach (var shown in Shown (child))
                    yield return shown;
        }

        // Types into the n-th text field on the screen: the dialog screens' fields have no id.
        static string Type (AppHarness app, int field, string text)
        {
            Host.Run (() => Shown (Host.Top.Window.DecorView).OfType<EditText> ().ElementAt (field).Text = text);
            Host.WaitIdle ();
            return app.Phone.Screen ();
        }

        static AppHarness MyLoads ()
        {
            var app = new AppHarness ();
            app.SignIn ();
            app.Do ("tap My Loads");
            return app;
        }

        [Fact]
        public void DriverFieldsOfABookedLoadAreStoredAndABadPhoneIsRefused ()
        {
            using (var app = MyLoads ()) {
                Assert.Contains ("#3 1002  Houston, TX To Tulsa, OK", app.Phone.Screen ());
                app.Do ("tap 1002");
                app.Do ("tap Driver Status");
                Type (app, 0, "Dana");
                Type (app, 1, "Reyes");
                Type (app, 3, "TR-9");
                Type (app, 4, "555-12");
                Type (app, 5, "PRO-7");
                Assert.Contains ("Please enter a 10-digit cell phone number.", app.Do ("tap Update"));
                app.Do ("ok");
                Type (app, 4, "(214) 555-0199");
                var screen = app.Do ("tap Update");
                Assert.Contains ("== My Loads ==", screen);
                Assert.Contains ("The load was updated.", screen);
                var load = app.Web.Server.Store.Account.Loads.Single (l => l.Load.LoadNumber == 1002).Load;
                Assert.Equal (new[] { "Dana", "Reyes", "TR-9", "2145550199", "PRO-7" }, new[] { load.Driver1FirstName, load.Driver1LastName, load.TrailerNumber, load.DriverCellPhone, load.CarrierProNumber });
                Assert.True (load.DriverEmpty);
            }
        }

        [Fact]
        public void ALoadMarkedEmptyAndADepartedStopAreReadOnly ()
        {
            using (var app = MyLoads ()) {
                var screen = app.Do ("tap 1001");
                Assert.Contains ("Driver Status | Empty", screen);
                Assert.DoesNotContain ("Update", screen);
                app.Do ("back");
                screen = app.Do ("tap #1");
                Assert.Contains ("BOL | BOL-1001", screen);
                Assert.DoesNotContain ("Update", screen);
                Assert.Contains ("Pallets | 20", app.Do ("tap Commodities"));
            }
        }

        [Fact]
        public void UnknownLoadStopAndCommodityShowTheirNotFoundRows ()
        {
            using (var app = MyLoads ()) {
                var loads = app.Web.Server.Store.Account.Loads;
                app.Do ("tap #4");
                loads.Single (l => l.Load.LoadNumber == 1002).Stops [0].Commodities.Clear ();
                Assert.Contains ("This commodity could not be found.", app.Do ("tap Commodities"));
                app.Do ("back");
                app.Do ("back");
                loads.RemoveAll (l => l.Load.LoadNumber == 1003);
                Assert.Contains ("Load not found.", app.Do ("tap 1003"));
                app.Do ("back");
                Assert.Contains ("Stop not found.", app.Do ("tap #8"));
            }
        }

        [Fact]
        public void WarningAlertOpensTheCheckCallAndPendingAlertItsStop ()
        {
            using (var app = new AppHarness ()) {
                app.SignIn ();
                var screen = app.Do ("tap Check call required for load 1001");
                Assert.Contains ("== Check Call ==", screen);
                Assert.Contains ("Sam Ortiz", screen);
                app.Do ("back");
                screen = app.Do ("tap Please update the pick-up of load 1002");
                Assert.Contains ("== Stop Detail ==", screen);
                Assert.Contains ("900 Main St Houston", screen);
            }
        }

        [Fact]
        public void StopUpdateMessagesReachTheListTheCommodityScreenReads ()
        {
            var json = "{\"stop\":{\"stop_number\":0},\"validation_messages\":[{\"property_name\":\"commodities[0].actualweight\",\"validation_message\":\"Required\"}]}";
            new DataContractJsonSerializer (typeof (UpdateStopResult)).ReadObject (new MemoryStream (Encoding.UTF8.GetBytes (json)));
            Assert.Equal ("commodities[0].actualweight", StopResult._validationList.Single ().PropertyName);
        }
    }
}
