/*
 * Turns a flat list of alerts into list rows grouped by type. The constructor builds a new list in
 * which each non-empty group is preceded by a header entry, an alert with only its Type set, and
 * the row code treats any entry whose LoadNumber is 0 as such a header. GetItemViewType and
 * GetView make the same split, so headers, assigned alerts and other alerts each recycle their own
 * row views, and an empty list shows a single no-alerts row.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Telephony;
using Android.Provider;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using DorroRen.eCommerce.DalreTra.Services;
using Path = Android.Graphics.Path;
using DorroRen.eCommerce.DalreTra.Widget.Wheel;

namespace DorroRen.eCommerce.DalreTra
{
	public class AlertsAdapter : BaseAdapter<Alert>
	{
		LayoutInflater inflater;
		Context context;
		List<Alert> alerts = new List<Alert> ();

		public AlertsAdapter (Context context, List<Alert> alerts)
		{
			// Steps the type values downward from New to Assigned, so groups appear in that order,
			// each sorted with the newest Date first.
			for (AlertType type = AlertType.New; type >= AlertType.Assigned; type--) {
				IOrderedEnumerable<Alert> orderedAlerts = alerts.Where (a => a.Type == type).OrderByDescending (a => a.Date);

				// Types with no alerts get no header row.
				if (orderedAlerts.Count () > 0) {
					this.alerts.Add (new Alert () {
						Type = type
					});
					this.alerts.AddRange (orderedAlerts);
				}
			}

			inflater = (LayoutInflater) context.GetSystemService (Context.LayoutInflaterService);
			this.context = context;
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
			// Only real alert rows pass here; headers and the empty list fall to the else branch,
			// which reads this[position] only when the list has entries.
			if (alerts.Count > 0 && alerts [position].LoadNumber != 0) {
				Alert alert = this [position];

				if (convertView == null) {
					var tag = new KeyValueTextTag ();

					// Assigned alerts and the rest use different layouts, and their distinct view
					// types, 1 and 2, keep a recycled view from landing in the wrong layout.
					if (alert.Type != AlertType.Assigned) {
						convertView = inflater.Inflate (Resource.Layout.activity_available_load_overview_moreotion, null, false);					
						tag.LeftText = convertView.FindViewById<TextView> (Resource.Id.more_indicator);
						tag.RightText = convertView.FindViewById<TextView> (Resource.Id.more_detail);
						tag.LeftText.SetTextSize (Android.Util.ComplexUnitType.Dip, 18.5f);
						tag.RightText.SetTextSize (Android.Util.ComplexUnitType.Dip, 18.5f);
					} else {
						convertView = inflater.Inflate (Resource.Layout.fragment_load_overview_filter_footer, null, false);
						tag.LeftText = convertView.FindViewById<TextView> (Resource.Id.left_text);
						tag.RightText = convertView.FindViewById<TextView> (Resource.Id.right_text);
					}

					convertView.Tag = tag;
				}
				((KeyValueTextTag)convertView.Tag).LeftText.Text = alert.Description;
				((KeyValueTextTag)convertView.Tag).RightText.Text = alert.LoadNumber.ToString ();
			} else {

				int textResourceId = 0;
				if (alerts.Count > 0) {
					AlertType alertType = this [position].Type;
					if (alertType == AlertType.New) {
						textResourceId = Resource.String.Label_News;
					} else if (alertType == AlertType.Imported) {
						textResourceId = Resource.String.Label_Imports;
					} else {
						textResourceId = Resource.String.Label_Assigned;
					}
				} else {
					textResourceId = Resource.String.Info_NoAlerts;
				}
				if (convertView == null) {
					convertView = inflater.Inflate (Resource.Layout.activity_middle_text, null, false);
					convertView.Tag = convertView.FindViewById<TextView> (Resource.Id.middle_text);
				}
				((TextView)convertView.Tag).SetText (textResourceId);
			}

			return convertView;
		}

		public override int Count {
			get {
				// Reports one row when the list is empty, so the no-alerts message has a place.
				return alerts.Count > 0 ? alerts.Count : 1;
			}
		}

		public override int GetItemViewType (int position)
		{
			if (alerts.Count == 0 || this [position].LoadNumber == 0) {
				return 0;
			} else if (this [position].Type == AlertType.Assigned) {
				return 1;
			}
			return 2;
		}

		public override int ViewTypeCount {
			get {
				return 3;
			}
		}

		public override Alert this [int position] {
			get {
				return alerts [position];
			}
		}

		private class KeyValueTextTag : Java.Lang.Object
		{
			public TextView LeftText { get; set; }

			public TextView RightText { get; set; }
		}
	}
}
