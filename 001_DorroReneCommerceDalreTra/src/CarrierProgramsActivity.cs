using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Views;
using DorroRen.eCommerce.WELRAVEXTruck.DroidContainer;
using DorroRen.eCommerce.DalreTra;
using MonoDroid.Dialog;
using Views = Android.Views;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// NoHistory keeps this screen off the back stack after the user leaves it.
    /// </summary>
    [Activity(NoHistory = true)]
    public class CarrierProgramsActivity : DialogActivity {
        protected override void OnCreate(Bundle savedInstanceState) {
            SetContentView(Resource.Layout.CarrierPrograms);


            // The number passed with each row is a raw resource id taken from this build; it must
            // be regenerated if the layouts change.
            var freightOppElement = new StringElement(Resources.GetString(Resource.String.freightOpportunities), 2130903064);
            freightOppElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/car_adv_freight_opps.aspx")));
            };

            var fastPayRebateElement = new StringElement(Resources.GetString(Resource.String.fastpayRebate), 2130903064);
            fastPayRebateElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/car_adv_fast_pay.aspx")));
            };

            var workWithCHRElement = new StringElement(Resources.GetString(Resource.String.workWithCHR), 2130903064);
            workWithCHRElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/car_adv_work_with_us.aspx")));
            };

            var flatBadCarrierElement = new StringElement(Resources.GetString(Resource.String.flatBedCarriers), 2130903064);
            flatBadCarrierElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/flatbed_carriers.aspx")));
            };

            var latestUpdateElement = new StringElement(Resources.GetString(Resource.String.latestUpdatesOnlineBlog), 2130903064);
            latestUpdateElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("http://blog.carrier-portal.example/")));
            };

            // A null caption gives the root no title; the first row in the section is only an
            // explanatory label and has no click action.
            var root = new RootElement(null)
            {
                new Section(Resources.GetString(Resource.String.carrierPrograms)){
                    new StringElement(string.Empty, Resources.GetString(Resource.String.toSeePrograms_pleaseVisit), 2130903133),
                    freightOppElement,
                    fastPayRebateElement,
                    workWithCHRElement,
                    flatBadCarrierElement,
                    latestUpdateElement
                }
            };

            // Root has to be set before base.OnCreate, which builds the dialog list from it.
            Root = root;
            base.OnCreate(savedInstanceState);
        }

        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu) {
            MenuInflater.Inflate(Resource.Menu.CarrierProgramsMenu, menu);
            // This screen's own menu entry is removed, since the user is already on it.
            menu.RemoveItem(Resource.Id.carrierPrograms_menuItem);
            return true;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item) {
            if (item.ItemId == Resource.Id.settings_menuItem) {
                // Settings opens behind the PIN lock screen; IsSettingsNav lets the tab group skip
                // a second lock when it resumes, and StartSettingActivity holds the launch to run
                // afterwards.
                TabContainer.IsSettingsNav = true;
                TabContainer.StartSettingActivity = () =>
                {
                    Intent newIntent = new Intent();
                    newIntent.SetClass(this, typeof(SettingsActivity));
                    this.StartActivity(newIntent);
                };
                PINMaster.IsLockScreenActivateCompleted = false;
                LockScreen.Locker<Widget.CustomLockScreen.CustomSettings>.Activate( this );
            }

            if (item.ItemId == Resource.Id.legal_menuItem) {
                Intent newIntent = new Intent();
                newIntent.SetClass(this, typeof(LegalActivity));
                StartActivity(newIntent);
            }

            if (item.ItemId == Resource.Id.contactUs_menuItem) {
                Intent newIntent = new Intent();
                newIntent.SetClass(this, typeof(ContactUsActivity));
                StartActivity(newIntent);
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
