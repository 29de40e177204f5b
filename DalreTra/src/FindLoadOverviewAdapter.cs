/*
 * Shows one available load as a fixed list of rows: the load number, the contact, an extra row for
 * hazardous loads, pickup, delivery, total miles and total weight. Count and GetView share the row
 * arithmetic, where a hazmat load shifts every row from position 2 on down by one. Every GetView
 * call inflates a fresh view for its position and fills it straight from Load.
 */
using System;

using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Telephony;
using DorroRen.eCommerce.DalreTra.Services;
using Path = Android.Graphics.Path;

namespace DorroRen.eCommerce.DalreTra
{
	public class FindLoadOverviewAdapter : BaseAdapter
	{
		public AvailableLoad Load { get; set; }

		public LayoutInflater Inflater { get; set; }

		public Context Context { get; set; }

		public FindLoadOverviewAdapter (Context context, AvailableLoad load)
		{
			Context = context;
			this.Load = load;
			this.Inflater = (LayoutInflater) context.GetSystemService (Context.LayoutInflaterService);
		}

		public override int Count {
			get {
				// A non-hazmat load has 6 rows, 0 to 5, with weight last; a hazmat load has 7, the
				// hazmat row taking position 2.
				return 2 + ( this.Load.IsHazmat ? 5 : 4 );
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

		private class RowOne : Java.Lang.Object
		{
			public TextView LeftText { get; set; }

			public TextView RightText { get; set; }

			public TextView LeftSubText { get; set; }

			public TextView RightSubText { get; set; }
		}

		private class RowTwo : Java.Lang.Object
		{
			public TextView LeftText { get; set; }

			public TextView RightText { get; set; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = null;
			switch (position) {
			case 0:
				view = Inflater.Inflate (Resource.Layout.activity_middle_text, parent, false);
				view.FindViewById<TextView> (Resource.Id.middle_text).Text = string.Format (view.Context.Resources.GetString (Resource.String.Label_LoadNumber), Load.LoadNumber);
				break;
			case 1:
				view = Inflater.Inflate (Resource.Layout.activity_load_contact, parent, false);
				// Without a contact the row keeps the layout's own texts.
				if (Load.Contact != null) {
					Contact contact = Load.Contact;
					view.FindViewById<TextView> (Resource.Id.contact_person).Text = contact.GetContactName ();	
					view.FindViewById<TextView> (Resource.Id.contact_poc).Text = contact.BranchName;

					// Characters past the tenth are taken as an extension: a 14-character number
					// shows its first 10 formatted, then the extension label, then the last 4.
					if (contact.PhoneNumber != null && contact.PhoneNumber.Length > 10) {
						view.FindViewById<TextView> (Resource.Id.phone_number).Text = string.Format ("{0} {1}. {2}", PhoneNumberUtils.FormatNumber (contact.PhoneNumber.Substring (0, 10)), view.Context.Resources.GetString (Resource.String.Label_ext), contact.PhoneNumber.Substring (10));
					} else {
						// Numbers of 10 characters or fewer are formatted whole.
						view.FindViewById<TextView> (Resource.Id.phone_number).Text = PhoneNumberUtils.FormatNumber (contact.PhoneNumber);
					}
				}
				break;
			default:
				// For hazmat loads position 2 is the hazmat row, and pickup and delivery move to 3
				// and 4.
				if (position == 2 && this.Load.IsHazmat) {
					view = Inflater.Inflate (Resource.Layout.activity_middle_language, parent, false);
				} else if (position == 2 || (position == 3 && this.Load.IsHazmat)) {
					view = Inflater.Inflate (Resource.Layout.fragment_load_overview_filter_children, parent, false);

					RowOne row = new RowOne ();
					row.LeftSubText = view.FindViewById<TextView> (Resource.Id.date_text);
					row.LeftText = view.FindViewById<TextView> (Resource.Id.left_text);

					row.RightText = view.FindViewById<TextView> (Resource.Id.right_text);
					row.RightSubText = view.FindViewById<TextView> (Resource.Id.right_subtext);

					row.LeftText.Text = view.Context.Resources.GetString (Resource.String.Label_Pickup);
					// Pickup is the first stop and delivery the last, so Stops needs at least one
					// entry; with just one, both rows show the same stop.
					Stop stop = Load.Stops [0];
					row.LeftSubText.Text = stop.StopDates;
					row.RightText.Text = stop.Address.GetCityAndState ();
					row.RightSubText.Text = stop.StopHours;
				} else if (position == 3 || (position == 4 && this.Load.IsHazmat)) {
					view = Inflater.Inflate (Resource.Layout.fragment_load_overview_filter_children, parent, false);

					RowOne row = new RowOne ();
					row.LeftSubText = view.FindViewById<TextView> (Resource.Id.date_text);
					row.LeftText = view.FindViewById<TextView> (Resource.Id.left_text);

					row.RightText = view.FindViewById<TextView> (Resource.Id.right_text);
					row.RightSubText = view.FindViewById<TextView> (Resource.Id.right_subtext);

					row.LeftText.Text = view.Context.Resources.GetString (Resource.String.Label_Deliver);
					Stop stop = Load.Stops [Load.Stops.Count - 1];
					row.LeftSubText.Text = stop.StopDates;
					row.RightText.Text = stop.Address.GetCityAndState ();
					row.RightSubText.Text = stop.StopHours;
				} else if (position == Count - 1 || position == Count - 2) {
					RowTwo row = new RowTwo ();
					view = Inflater.Inflate (Resource.Layout.fragment_load_overview_filter_footer, parent, false);
					row.LeftText = view.FindViewById<TextView> (Resource.Id.left_text);
					row.RightText = view.FindViewById<TextView> (Resource.Id.right_text);
					view.Tag = row;

					if (position == Count - 2) {
						row.LeftText.Text = view.Context.Resources.GetString (Resource.String.Label_TotalMiles);
						row.RightText.Text = this.Load.Miles.ToString ();
					}
					if (position == Count - 1) {
						row.LeftText.Text = view.Context.Resources.GetString (Resource.String.Label_TotalWeight);
						row.RightText.Text = this.Load.Weight.ToString ();
					}
				}
				break;
			}
			return view;
		}

		public override int GetItemViewType (int position)
		{
			if (position == 0) {
				return 0;
			} else if (position == 1) {
				return 1;
			} else if (position == 2 && this.Load.IsHazmat) {
				return 3;
			} else if (position >= 2 && position <= 4) {
				return 2;
			} else {
				return 4;
			}
		}

		public override int ViewTypeCount {
			get {
				// Matches the five values, 0 to 4, that GetItemViewType returns.
				return 5;
			}
		}
	}
}
