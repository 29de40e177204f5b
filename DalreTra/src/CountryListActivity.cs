/*
 * Lists all countries from the country service and, on a tap, opens the state list for the chosen
 * country, passing on the MODE value it was launched with. JavaCountry wraps each country so its
 * name is the row text and its code can be read back from the adapter.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity]
    public class CountryListActivity : BaseListActivity
    {
        private readonly ICountryService countryService;

        public CountryListActivity()
        {
            countryService = DalreTraApplication.Service[typeof(ICountryService)] as ICountryService;
        }

        public string Mode { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // MODE is read before base.OnCreate and must be present in the launching bundle.
            var bundle = Intent.GetBundleExtra("bundle");
            Mode = bundle.GetString("MODE");

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SearchDetailsList);

            // The countries are fetched synchronously on the UI thread, and the response's Value
            // is used directly.
            ListView.Adapter = new ArrayAdapter<JavaCountry>(this, Resource.Layout.StopSearchListItem,
                                                                         countryService.GetCountries(CountryType.All).
                                                                             Value.Select(c => new JavaCountry(c)).
                                                                             ToList());
        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            base.OnListItemClick(l, v, position, id);

            var bundle = new Bundle();
            bundle.PutString("MODE", Mode);
            bundle.PutString("COUNTRY",
                             l.Adapter.GetItem(position).JavaCast<JavaCountry>().Code);
            TabGroup.Instance.Navigate(typeof(StateListActivity), bundle);
        }

    }

    public class JavaCountry : Java.Lang.Object
    {
        public JavaCountry(Country country)
        {
            Name = country.Name;
            Code = country.Code;
        }

        public string Name { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// ArrayAdapter shows each item's ToString, so each row displays the country name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
