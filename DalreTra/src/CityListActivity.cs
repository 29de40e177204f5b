/*
 * Lists the cities of the country and state named in the launching bundle, with a search box that
 * filters the list as the user types. Tapping a city hides the keyboard and passes the city,
 * country and state on to the next screen, chosen by MODE: find-load origin or destination,
 * post-truck origin or destination, or, for any other mode, the check-call form.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity]
    public class CityListActivity : BaseListActivity
    {
        /// <summary>
        /// Resolved from the application's type-keyed service registry.
        /// </summary>
        private readonly ICityService cityService = (DalreTraApplication.Service[typeof(ICityService)] as ICityService);

        public CityListActivity()
        {
        }

        public string Mode { get; set; }

        public string Country { get; set; }

        public string State { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Requires the "bundle" extra; MODE picks the target screen when a city is tapped.
            this.Mode = Intent.GetBundleExtra("bundle").GetString("MODE");
            this.Country = Intent.GetBundleExtra("bundle").GetString("COUNTRY");
            this.State = Intent.GetBundleExtra("bundle").GetString("STATE");
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.SelectCountryView);

            ListView.FastScrollEnabled = true;

            var searchInput = this.FindViewById<EditText>(Resource.Id.citysearchText);
            // Each text change runs the adapter's filter with the typed text, narrowing the
            // visible city names.
            searchInput.TextChanged += (o, e) => { (ListView.Adapter as ArrayAdapter).Filter.InvokeFilter((o as EditText).Text); };

            // The service result's Value is projected to city names only, so the selected item is
            // a plain name string.
            ListView.Adapter = new ArrayAdapter(this, Resource.Layout.ClickableTextRight, cityService.GetCities(this.Country, this.State).Value.Select(city => city.Name).ToArray());
        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            base.OnListItemClick(l, v, position, id);
            var imm = GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.HideSoftInputFromWindow(ListView.WindowToken, HideSoftInputFlags.None);

            // GetItem returns the item from the filtered list, so the position matches the row the
            // user actually tapped.
            var selectedCity = l.Adapter.GetItem(position).ToString();

            // Find-load modes pass MODE ORIGIN or DESTINATION with a CITY key. Post-truck modes
            // use ORIGIN_CITY or DESTINATION_CITY keys and no MODE. Any other mode, including
            // CHECKCALL_PICKCITY, sends CITY to CheckCallActivity, which splits it on commas.
            switch(Mode)
            {
                case "FIND_LOAD_ORIGIN":
			        var findLoadBundle = new Bundle();
			        findLoadBundle.PutString("MODE", "ORIGIN");
			        findLoadBundle.PutString("COUNTRY", this.Country);
			        findLoadBundle.PutString("STATE", this.State);
                    findLoadBundle.PutString("CITY", selectedCity);
			        TabGroup.Instance.Navigate(typeof(FindLoadSearchActivity), findLoadBundle);
                    break;
                case "FIND_LOAD_DESTINATION":
                    var findLoadBundle2 = new Bundle();
                    findLoadBundle2.PutString("MODE", "DESTINATION");
                    findLoadBundle2.PutString("COUNTRY", this.Country);
                    findLoadBundle2.PutString("STATE", this.State);
                    findLoadBundle2.PutString("CITY", selectedCity);
                    TabGroup.Instance.Navigate(typeof(FindLoadSearchActivity), findLoadBundle2);
                    break;
                case "POST_TRUCK_ORIGIN":
			        var truckBundle = new Bundle();
			        truckBundle.PutString("COUNTRY", this.Country);
			        truckBundle.PutString("STATE", this.State);
			        truckBundle.PutString("ORIGIN_CITY", selectedCity);
			        TabGroup.Instance.Navigate(typeof(TruckActivity), truckBundle);
                    break;
                case "POST_TRUCK_DESTINATION":
			        var truckBundle2 = new Bundle();
			        truckBundle2.PutString("COUNTRY", this.Country);
			        truckBundle2.PutString("STATE", this.State);
			        truckBundle2.PutString("DESTINATION_CITY", selectedCity);
			        TabGroup.Instance.Navigate(typeof(TruckActivity), truckBundle2);
                    break;
                default:
			        var bundle = new Bundle();
			        bundle.PutString("COUNTRY", this.Country);
			        bundle.PutString("STATE", this.State);
			        bundle.PutString("CITY", selectedCity);
			        TabGroup.Instance.Navigate(typeof(CheckCallActivity), bundle);
                    break;
            }
        }
    }
}
