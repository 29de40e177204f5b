using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Lists the states of the chosen country; choosing one moves on to the city list carrying the
    /// same mode and country.
    /// </summary>
    [Activity]
    public class StateListActivity : BaseListActivity
    {
        private readonly IStateService stateService;

        public StateListActivity()
        {
            stateService = DalreTraApplication.Service[typeof(IStateService)] as IStateService;
        }

        public string Mode { get; set; }

        public string Country { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            var bundle = Intent.GetBundleExtra("bundle");
            Mode = bundle.GetString("MODE");
            Country = bundle.GetString("COUNTRY");

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SearchDetailsList);

            ListView.Adapter = new ArrayAdapter<JavaState>(this, Resource.Layout.StopSearchListItem,
                                                                       stateService.GetStates(Country).
                                                                           Value.Select(s => new JavaState(s)).
                                                                           ToList());
        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            base.OnListItemClick(l, v, position, id);

            var bundle = new Bundle();
            bundle.PutString("MODE", Mode);
            bundle.PutString("COUNTRY", Country);
            bundle.PutString("STATE",
                             l.Adapter.GetItem(position).JavaCast<JavaState>().Code);
            TabGroup.Instance.Navigate(typeof(CityListActivity), bundle);
        }
    }

    /// <summary>
    /// Java-side wrapper for a state; its ToString supplies the list row text.
    /// </summary>
    public class JavaState : Java.Lang.Object
    {
        public JavaState(State state)
        {
            Name = state.Name;
            Code = state.Code;
        }

        public string Name { get; set; }
        public string Code { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
