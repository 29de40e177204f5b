/*
 * Backs the search-results list of available loads. Count and GetView agree on three row kinds: a
 * single no-results row when the list is empty, one row per load, and, while MoreLoads is true, a
 * trailing loading row. MoreLoads starts true at construction, loads are appended through Add or
 * AddRange, and load rows bind through a view holder kept in the view's Tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Telephony;

using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
	public class FindLoadResultsAdapter : BaseAdapter
	{
		Activity context;
		/// <summary>
		/// Held by reference, so changes the caller makes to the same list show here too.
		/// </summary>
		List<AvailableLoad> loadList;

		public bool MoreLoads {
			get;
			set;
		}

		public FindLoadResultsAdapter (Activity context, List<AvailableLoad> loadList)
		{
			this.loadList = loadList;
			this.context = context;
			this.MoreLoads = true;
		}

		/// <summary>
		/// Neither Add nor AddRange notifies data-set observers; the list view sees the new rows
		/// only after NotifyDataSetChanged is called.
		/// </summary>
		public void Add (AvailableLoad load)
		{
			loadList.Add (load);
		}

		public void AddRange (IEnumerable<AvailableLoad> loads)
		{
			loadList.AddRange (loads);
		}

		public override int Count {
			get {
				// Example: 3 loads with MoreLoads true give 4 rows, position 3 being the loading
				// row; no loads give 1 row whatever MoreLoads is.
				return loadList.Count == 0 ? 1 : loadList.Count + (MoreLoads ? 1 : 0);
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return position;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = null;
			if (loadList.Count > 0) {
				// A recycled loading row is returned as is, since its text is set only when first
				// inflated.
				if (position == this.Count - 1 && MoreLoads) {
					if (convertView == null) {
						view = context.LayoutInflater.Inflate (Resource.Layout.activity_available_load_overview_moreotion, parent, false);
						view.FindViewById<TextView> (Resource.Id.more_indicator).SetText (Resource.String.Label_Loading);
					} else {
						view = convertView;
					}
				} else {
					AvailableLoad load = loadList [position];

					LoadResultsViewHolder viewHolder;
     
					if (convertView == null) {
						view = context.LayoutInflater.Inflate (Resource.Layout.activity_available_load_overview, parent, false);
						viewHolder = new LoadResultsViewHolder ();
						viewHolder.OriginTimes = view.FindViewById<TextView> (Resource.Id.origin_times);
						viewHolder.OriginDates = view.FindViewById<TextView> (Resource.Id.origin_dates);
						viewHolder.OriginCityState = view.FindViewById<TextView> (Resource.Id.origin_city_state);
						viewHolder.Equipment = view.FindViewById<TextView> (Resource.Id.equipment_text);
						viewHolder.DestinationTimes = view.FindViewById<TextView> (Resource.Id.destination_times);
						viewHolder.DestinationDates = view.FindViewById<TextView> (Resource.Id.destination_dates);
						viewHolder.DestinationCityState = view.FindViewById<TextView> (Resource.Id.destination_city_state);
						viewHolder.RadiusFrom = view.FindViewById<TextView> (Resource.Id.radius_from);
						viewHolder.RightChevron = view.FindViewById<ImageView> (Resource.Id.right_icon);
						viewHolder.Progress = view.FindViewById<ProgressBar> (Resource.Id.loadresult_progress);
						view.Tag = viewHolder;
					} else {
						view = convertView;
						// GetItemViewType keeps load rows apart from the other kinds, so a
						// recycled view here carries a LoadResultsViewHolder tag.
						viewHolder = convertView.Tag as LoadResultsViewHolder;
					}
     
					// Reset on every bind, since a recycled holder keeps whatever visibility it
					// last had.
					viewHolder.Progress.Visibility = ViewStates.Invisible;
					viewHolder.RightChevron.Visibility = ViewStates.Visible;

					viewHolder.OriginTimes.Text = load.OriginTimeRange;
					viewHolder.OriginDates.Text = load.OriginDateRange;
					viewHolder.OriginCityState.Text = load.OriginAddress;
					viewHolder.Equipment.Text = String.Format (context.Resources.GetString (Resource.String.Suffix_Equipment), load.truckType);
					viewHolder.DestinationTimes.Text = load.DestinationTimeRange;
					viewHolder.DestinationDates.Text = load.DestinationDateRange;
					viewHolder.DestinationCityState.Text = load.DestinationAddress;
					viewHolder.RadiusFrom.Text = load.RadiusFrom;
					// Kept on the holder so the load behind a row can be found from the view's
					// Tag.
					viewHolder.LoadNumber = load.LoadNumber;
				}
			} else {
				// The no-results row is inflated anew on each call.
				view = context.LayoutInflater.Inflate (Resource.Layout.noresults, parent, false);
				TextView title = view.FindViewById<TextView> (Resource.Id.middle_text);
				title.Text = context.Resources.GetString (Resource.String.Info_NoMatchingLoads);
			}
			return view;
		}

		public class LoadResultsViewHolder : Java.Lang.Object
		{
			public TextView OriginTimes { get; set; }

			public TextView OriginDates { get; set; }

			public TextView OriginCityState { get; set; }

			public TextView Equipment { get; set; }

			public TextView DestinationTimes { get; set; }

			public TextView DestinationDates { get; set; }

			public TextView DestinationCityState { get; set; }

			public TextView RadiusFrom { get; set; }

			public ImageView RightChevron { get; set; }

			public ProgressBar Progress { get; set; }

			public int LoadNumber { get; set; }
		}

		// View type for progressbar cell, load cell and no-results cell
		public override int ViewTypeCount {
			get {
				return 3;
			}
		}

		public override int GetItemViewType (int position)
		{
			// Must agree with GetView's tests for the no-results and loading rows, or a recycled
			// row could be handed to another branch.
			if (loadList.Count == 0)
				return 2;
			return (position == this.Count - 1 && MoreLoads) ? 1 : 0;
		}
	}
}
