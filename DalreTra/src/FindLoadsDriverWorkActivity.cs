/*
 * Shows the driver work text for one stop of the current load as a single read-only list entry.
 * The stop is chosen by the index passed in the intent, taken from the shared current load, and
 * bound to the list view through a dialog helper.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;

using DorroRen.eCommerce.DalreTra;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
	[Activity]
	public class FindLoadsDriverWorkActivity : BaseListActivity
	{
        RootElement Root { get; set; }
        DialogHelper Dialog { get; set; }
        FindLoadsDriverWork Model { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView (Resource.Layout.BaseMSGListView);
			
			Model = new FindLoadsDriverWork();
			// The intent needs a "bundle" extra; a missing STOPINDEX reads as 0, selecting the
			// first stop.
			Model.WorkingStop = FindLoadsLoadOverview.currLoad.Stops[Intent.GetBundleExtra("bundle").GetInt("STOPINDEX")];
			 
			Root = new RootElement(null) {
				new Section (Resources.GetString (Resource.String.driverWork)){
					// Blank or whitespace-only driver work shows the "no driver work" resource
					// text.
					new StringElement(string.IsNullOrWhiteSpace(Model.WorkingStop.DriverWork) ? Resources.GetString(Resource.String.noDriverWork):Model.WorkingStop.DriverWork),
				}
			};
			
			// Runs after SetContentView and Root are built, so the helper gets the inflated
			// ListView and the finished tree.
			Dialog = new DialogHelper (this, ListView, Root);
        }
	}
}
