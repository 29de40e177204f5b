/*
 * Runs a load search with the shared FindLoad criteria on a background thread, then shows either a
 * message row or the results under a distance-unit header. A null result, a locked-out user and an
 * empty list each get their own message. The page size decides whether the adapter is told that
 * more results may follow.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Threading;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity(Label = "@string/results")]
    public partial class FindLoadResultsActivity : BaseListActivity
    {
        private ProgressDialog progressDialog;

        private readonly ILoadService loadService;
        private readonly IAuthorizationService authorizationService;

        public FindLoadResultsActivity()
        {
            loadService = DalreTraApplication.Service[typeof(ILoadService)] as ILoadService;
            // The authenticated user's unit of measure picks the header text.
            authorizationService = DalreTraApplication.Service[typeof(IAuthorizationService)] as IAuthorizationService;
        }

        public FindLoadResult Model { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.SearchDetailsList);

            // The spinner can't be cancelled and stays up until AfterServiceCall dismisses it.
            progressDialog = new ProgressDialog(TabContainer.Instance) { Indeterminate = true };
            progressDialog.SetCancelable(false);
            progressDialog.SetTitle(string.Empty);
            progressDialog.SetMessage(Resources.GetString(Resource.String.progressDialogMessage));
            progressDialog.Show();

            new Thread(new ThreadStart(() =>
                                           {
                                               // Runs off the UI thread and keeps only the
                                               // response's Value; a null Value takes the
                                               // service-message path.
                                               Model = loadService.GetLoads(FindLoad.Instance).Value;
                                               // Posted back because the list view must be updated
                                               // on the UI thread.
                                               RunOnUiThread(AfterServiceCall);
                                           })).
                Start();
        }

        private void AfterServiceCall()
        {
            progressDialog.Dismiss();

            if (Model == null)
            {
                ListView.Adapter = new ArrayAdapter(TabContainer.Instance,
                                                         Resource.Layout.AvailableLoadListItem, new string[] { this.Resources.GetString(Resource.String.noLoadsMessageForService) });
                return;
            }

            // A locked-out result is reported before any loads are looked at.
            if (Model.LockedOut)
            {
                ListView.Adapter = new ArrayAdapter(TabContainer.Instance,
                                                         Resource.Layout.AvailableLoadListItem, new string[] { this.Resources.GetString(Resource.String.lockedOut) });
                return;
            }
            
            // An empty or missing list shows a no-results row.
            if (Model.Loads == null || Model.Loads.Count == 0)
            {
                ListView.Adapter = new ArrayAdapter(TabContainer.Instance,
                                                         Resource.Layout.AvailableLoadListItem, new string[] { this.Resources.GetString(Resource.String.noResultsMessage) });
                return;
            }

            // The header-count check means the header and the click handler are added at most once
            // per list view.
            if (ListView.HeaderViewsCount == 0)
            {
                var footer = this.LayoutInflater.Inflate(Resource.Layout.ListAvailableLoadFooter, null, false);

                // UnitOfMeasure "1" selects kilometers; any other value shows miles.
                footer.FindViewById<TextView>(Resource.Id.tv_footer).Text =
                    this.Resources.GetString(authorizationService.AuthenticatedUser.Value.UnitOfMeasure == "1" ? Resource.String.kilometers : Resource.String.miles);

                // Added as a non-selectable header, so click positions count it as the first row.
                ListView.AddHeaderView(footer, null, false);

                ListView.ItemClick += ListView_ItemClick;
            }

            var adapter = new FindLoadResultsAdapter(this, Model.Loads);

            // A page shorter than PageSize means there are no further results: 12 loads with a
            // page size of 25 turns MoreLoads off.
            if ( Model.Loads.Count < FindLoad.Instance.PageSize)
            {
                adapter.MoreLoads = false;
            }

            ListView.Adapter = adapter;
        }
    }
}
