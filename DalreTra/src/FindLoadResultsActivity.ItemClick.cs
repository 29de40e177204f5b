using Android.OS;
using Android.Widget;

namespace DorroRen.eCommerce.DalreTra
{
    public partial class FindLoadResultsActivity
    {
        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var adapter = ListView.Adapter as FindLoadResultsAdapter;
            var position = e.Position - ListView.HeaderViewsCount;

            if (position == adapter.Count - 1 && adapter.MoreLoads)
            {
                FindLoad.Instance.PageNumber++;
                FindLoadResult page = null;
                LoadSpinner.Show(TabContainer.Instance, () => page = loadService.GetLoads(FindLoad.Instance).Value, () =>
                {
                    if (page == null)
                    {
                        FindLoad.Instance.PageNumber--;
                        return;
                    }
                    adapter.AddRange(page.Loads);
                    adapter.MoreLoads = page.Loads.Count == FindLoad.Instance.PageSize;
                    adapter.NotifyDataSetChanged();
                }, Resource.String.progressDialogMessage);
                return;
            }

            var bundle = new Bundle();
            bundle.PutInt("LoadNumber", (e.View.Tag as FindLoadResultsAdapter.LoadResultsViewHolder).LoadNumber);
            TabGroup.Instance.Navigate(typeof(FindLoadsLoadOverviewActivity), bundle);
        }
    }
}
