using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Each booked load followed by its stops; a load row opens the load overview, a stop row the stop.
    /// </summary>
    [Activity(Label = "@string/my_loads")]
    public class MyLoadsActivity : BaseListActivity
    {
        private readonly IUserService userService;

        public MyLoadsActivity()
        {
            userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;
        }

        public IList<BookedLoad> Model { get; set; }

        /// <summary>
        /// rowLoads and rowStops run parallel to the adapter rows. Index i holds the load shown on
        /// row i and, for a stop row, its stop, so all three lists must grow together.
        /// </summary>
        private readonly List<BookedLoad> rowLoads = new List<BookedLoad>();
        private readonly List<Stop> rowStops = new List<Stop>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.my_loads);
            LoadSpinner.Show(TabContainer.Instance, () => Model = userService.GetLoads().Value, AfterServiceCall, Resource.String.general_loading);
        }

        private void AfterServiceCall()
        {
            if (Model == null || Model.Count == 0)
            {
                // A null Model means the service call failed, and an empty list means there are no
                // loads. The single message row has no entry in rowLoads.
                ListView.Adapter = new ArrayAdapter(this, Resource.Layout.list_item, new[] { Resources.GetString(Model == null ? Resource.String.ServiceError : Resource.String.no_loads) });
                return;
            }

            var rows = new List<string>();
            foreach (var load in Model)
            {
                rows.Add(load.LoadNumber + "  " + load.GetFirstAndLastStopWithState());
                rowLoads.Add(load);
                // A null stop marks a load row, which OnListItemClick opens as the overview
                // instead of a stop.
                rowStops.Add(null);
                // A load with null Stops still gets its own row, just with no stop rows under it.
                foreach (var stop in load.Stops ?? new List<Stop>())
                {
                    rows.Add(string.Format("    {0} {1} ({2}) {3}", Resources.GetString(Resource.String.stop), stop.DisplayStopNumber, Resources.GetString(stop.StopType == StopType.Pick ? Resource.String.pick : Resource.String.drop), stop.Address.GetCityAndState()));
                    rowLoads.Add(load);
                    rowStops.Add(stop);
                }
            }
            ListView.Adapter = new ArrayAdapter<string>(this, Resource.Layout.list_item, rows);
        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            // A tap on the message row, or on any row past the mapped ones, does nothing.
            if (position >= rowLoads.Count)
            {
                return;
            }

            var bundle = new Bundle();
            bundle.PutInt("LoadNumber", rowLoads[position].LoadNumber);
            if (rowStops[position] == null)
            {
                // The load overview reads this back after a save.
                AppState.SetValue("Load", rowLoads[position]);
                TabGroup.Instance.Navigate(typeof(MyLoadsLoadOverviewActivity), bundle);
                return;
            }

            bundle.PutInt("StopNumber", rowStops[position].StopNumber);
            TabGroup.Instance.Navigate(typeof(MyLoadStopActivity), bundle);
        }
    }
}
