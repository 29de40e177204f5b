// Stand-in for the phone's screen and keys: starts the app on the Android stand-in, shows the
// current screen as text and carries out typed commands, each time waiting until the UI thread is
// idle and no progress dialog shows. Tests drive the same engine in-process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;

namespace DalreTra.Device
{
	public partial class Phone
	{
		public Phone (Assembly app)
		{
			Host.Boot (app);
			Host.WaitIdle ();
		}

		/// <summary>Runs one typed command (see Program) and returns the new screen.</summary>
		public string Do (string command)
		{
			var parts = command.Split (new [] { ' ' }, 2);
			var arg = parts.Length > 1 ? parts [1].Trim () : "";
			string result = null;
			int sent = Host.Sent.Count;
			try {
				Host.Run (() => result = Run (parts [0].ToLowerInvariant (), arg));
			} catch (Exception e) {
				result = "!! " + e.GetType ().Name + ": " + e.Message;
			}
			if (!Host.WaitIdle ())
				result = (result == null ? "" : result + "\n") + "!! still busy";
			foreach (var intent in Host.Sent.Skip (sent).ToList ())
				result = (result == null ? "" : result + "\n") + "-> sent to another app: " + intent;
			var screen = Screen ();
			return result == null ? screen : result + "\n" + screen;
		}

		public string Screen ()
		{
			var text = new StringBuilder ();
			Host.Run (() => {
				var top = Host.Top;
				if (top == null) {
					text.AppendLine ("(the app has closed)");
					return;
				}
				text.AppendLine ("== " + top.Title + " ==");
				Render (top.Window.DecorView, text);
				var dialog = Host.TopDialog;
				if (dialog != null) {
					text.AppendLine ("-- dialog --");
					if (!string.IsNullOrEmpty (dialog.Title))
						text.AppendLine (dialog.Title);
					var alert = dialog as AlertDialog;
					if (alert != null) {
						text.AppendLine (alert.Message);
						if (alert.Buttons.Count > 0)
							text.AppendLine (string.Join (" ", alert.Buttons.Values.Select (b => "[" + b.Key + "]")));
					}
				}
			});
			if (Host.Error != null) {
				text.AppendLine ("!! " + Host.Error.GetType ().Name + ": " + Host.Error.Message);
				Host.Error = null;
			}
			return text.ToString ().TrimEnd ();
		}

		static string IdName (View v)
		{
			try {
				var name = v.Context.Resources.NameOf (v.Id);
				return name.Contains ("id/") ? name.Substring (name.IndexOf ('/') + 1) : null;
			} catch (Exception) {
				return null;
			}
		}

		static IEnumerable<View> Shown (View v)
		{
			if (v.Visibility != ViewStates.Visible)
				yield break;
			yield return v;
			var list = v as ListView;
			var group = v as ViewGroup;
			if (list != null)
				foreach (var row in list.Rows)
					foreach (var s in Shown (row))
						yield return s;
			else if (group != null)
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var s in Shown (group.GetChildAt (i)))
						yield return s;
		}

		static string RowText (View row)
		{
			return string.Join (" | ", Shown (row).OfType<TextView> ().Select (t => t is EditText && t.Text.Length == 0 && !string.IsNullOrEmpty (t.Hint) ? "(" + t.Hint + ")" : t.Text).Where (t => t.Length > 0));
		}

		static void Render (View v, StringBuilder text)
		{
			if (v.Visibility != ViewStates.Visible)
				return;
			var tabs = v as TabWidget;
			var list = v as ListView;
			var group = v as ViewGroup;
			if (tabs != null) {
				var host = (TabHost) ((View) tabs.Parent).Parent;
				var labels = new List<string> ();
				for (int i = 0; i < tabs.ChildCount; i++)
					labels.Add (i == host.CurrentTab ? "[" + ((TextView) tabs.GetChildAt (i)).Text + "]" : ((TextView) tabs.GetChildAt (i)).Text);
				text.AppendLine ("Tabs: " + string.Join (" | ", labels));
			} else if (list != null) {
				for (int i = 0; i < list.Rows.Count; i++)
					text.AppendLine ("  #" + i + (list.IsSelectable (i) ? " " : " - ") + RowText (list.Rows [i]));
			} else if (v is Spinner) {
				text.AppendLine (IdName (v) + ": " + RowText (v));
			} else if (group != null) {
				if (v.Clickable)
					text.AppendLine ("[" + IdName (v) + "]");
				for (int i = 0; i < group.ChildCount; i++)
					Render (group.GetChildAt (i), text);
			} else if (v is EditText) {
				var edit = (EditText) v;
				text.AppendLine (IdName (v) + ": " + (edit.Text.Length > 0 ? edit.Text : "(" + edit.Hint + ")"));
			} else if (v is Button) {
				text.AppendLine ("[" + (((Button) v).Text.Length > 0 ? ((Button) v).Text : IdName (v)) + "]" + (v is CompoundButton && ((CompoundButton) v).Checked ? " (checked)" : ""));
			} else if (v is TextView) {
				if (((TextView) v).Text.Length > 0)
					text.AppendLine (((TextView) v).Text);
			} else if (v is ImageView && v.Clickable) {
				text.AppendLine ("[" + IdName (v) + "]");
			}
		}

		static Activity Focused (Activity a)
		{
			var group = a as ActivityGroup;
			return group != null && group.CurrentActivity != null ? Focused (group.CurrentActivity) : a;
		}

		string Run (string verb, string arg)
		{
			var top = Host.Top;
			var dialog = Host.TopDialog as AlertDialog;
			if (top == null && verb != "push" && verb != "alarm" && verb != "location")
				return "(the app has closed)";
			switch (verb) {
			case "back":
				if (dialog != null) {
					if (dialog.Cancelable)
						dialog.Cancel ();
					return null;
				}
				// Calls OnBackPressed directly, unlike Android, which first passes the back key to
				// the activity's OnKeyDown and OnKeyUp, so an override of those that handles the
				// back key is skipped here.
				Focused (top).OnBackPressed ();
				return null;
			case "ok":
			case "cancel":
				if (dialog == null)
					return "!! no dialog";
				int which = verb == "ok" ? AlertDialog.ButtonPositive : AlertDialog.ButtonNegative;
				if (dialog.Buttons.ContainsKey (which))
					dialog.Click (which);
				else if (verb == "cancel" && dialog.Cancelable)
					dialog.Cancel ();
				else
					return "!! no such button";
				return null;
			case "menu":
				var activity = Focused (top);
				// A fresh menu is built and OnCreateOptionsMenu runs on every menu command, unlike
				// Android, which creates the options menu once and afterwards only calls
				// OnPrepareOptionsMenu until the menu is invalidated.
				var menu = new OptionsMenu ();
				if (!activity.OnCreateOptionsMenu (menu) || !activity.OnPrepareOptionsMenu (menu) || menu.Items.Count == 0)
					return "!! no menu";
				if (arg.Length == 0)
					return "Menu: " + string.Join (" | ", menu.Items.Select (i => i.Title));
				var item = menu.Items.FirstOrDefault (i => string.Equals (i.Title, arg, StringComparison.OrdinalIgnoreCase));
				if (item == null)
					return "!! no menu item " + arg;
				activity.OnOptionsItemSelected (item);
				return null;
			case "type":
				var words = arg.Split (new [] { ' ' }, 2);
				var edit = arg.StartsWith ("#") ? RowField (top, words [0]) : Shown (top.Window.DecorView).OfType<EditText> ().FirstOrDefault (e => IdName (e) == words [0]);
				if (edit == null)
					return "!! no field " + words [0];
				edit.Text = words.Length > 1 ? words [1] : "";
				return null;
			case "tap":
				if (dialog != null) {
					var button = dialog.Buttons.FirstOrDefault (b => string.Equals (b.Value.Key, arg, StringComparison.OrdinalIgnoreCase));
					if (button.Value.Key == null)
						return "!! a dialog is open";
					dialog.Click (button.Key);
					return null;
				}
				return Tap (top, arg);
			case "push":
				return Push (arg);
			case "alarm":
				return Alarm ();
			case "location":
				return Location (arg);
			case "set":
				return Set (top, arg);
			default:
				return "!! unknown command " + verb;
			}
		}

		static View Clickable (View v)
		{
			while (v != null && !v.Clickable)
				v = v.Parent as View;
			return v;
		}

		static string Tap (Activity top, string arg)
		{
			var shown = Shown (top.Window.DecorView).ToList ();
			var lists = shown.OfType<ListView> ().ToList ();
			int row;
			if (arg.StartsWith ("#") && int.TryParse (arg.Substring (1), out row)) {
				var list = lists.FirstOrDefault (l => row < l.Rows.Count);
				if (list == null)
					return "!! no row " + arg;
				return list.ClickRow (row) ? null : "!! row " + arg + " is not clickable";
			}
			var view = shown.OfType<TextView> ().Where (v => string.Equals (v.Text, arg, StringComparison.OrdinalIgnoreCase)).OrderBy (v => v is Button ? 0 : 1).Select (Clickable).FirstOrDefault (v => v != null)
				?? shown.FirstOrDefault (v => v.Clickable && IdName (v) == arg);
			if (view != null) {
				// Unlike a finger tap on Android, which a disabled view ignores, this does not
				// look at whether the view is enabled.
				view.PerformClick ();
				return null;
			}
			foreach (var list in lists)
				for (int i = 0; i < list.Rows.Count; i++)
					if (RowText (list.Rows [i]).IndexOf (arg, StringComparison.OrdinalIgnoreCase) >= 0)
						return list.ClickRow (i) ? null : "!! row #" + i + " is not clickable";
			return "!! nothing to tap: " + arg;
		}
	}
}
