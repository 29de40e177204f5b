// Stand-in for Android's android.content.Intent: the activity class or action to start, its data
// and type, its flags and its extras.
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Bundle extras;

		public Intent ()
		{
		}

		public Intent (Context packageContext, System.Type type)
		{
			Component = type;
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public System.Type Component { get; private set; }

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public string Type { get; private set; }

		public ActivityFlags Flags { get; private set; }

		/// <summary>
		/// This hands back the intent's own bundle, so changing it changes the intent; Android's
		/// getExtras returns a copy.
		/// </summary>
		public Bundle Extras {
			get { return extras; }
		}

		Bundle E {
			get { return extras ?? (extras = new Bundle ()); }
		}

		public Intent SetClass (Context packageContext, System.Type type)
		{
			Component = type;
			return this;
		}

		/// <summary>
		/// Data is kept here, where Android's setType clears any data set before it.
		/// </summary>
		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			E.PutString (name, value);
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			E.PutInt (name, value);
			return this;
		}

		public Intent PutExtra (string name, string[] value)
		{
			E.Put (name, value);
			return this;
		}

		public Intent PutExtra (string name, Bundle value)
		{
			E.PutBundle (name, value);
			return this;
		}

		public Intent PutExtra (string name, Intent value)
		{
			E.Put (name, value);
			return this;
		}

		public bool HasExtra (string name)
		{
			return extras != null && extras.ContainsKey (name);
		}

		public void RemoveExtra (string name)
		{
			if (extras != null)
				extras.Remove (name);
		}

		public Bundle GetBundleExtra (string name)
		{
			return extras == null ? null : extras.GetBundle (name);
		}

		public string GetStringExtra (string name)
		{
			return extras == null ? null : extras.GetString (name);
		}

		public int GetIntExtra (string name, int defaultValue)
		{
			return extras == null ? defaultValue : extras.GetInt (name, defaultValue);
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			return new Intent (ActionChooser).PutExtra (ExtraIntent, target).PutExtra (ExtraTitle, title);
		}

		public override string ToString ()
		{
			return string.Format ("Intent {{ act={0} dat={1} typ={2} cmp={3} {4} }}", Action, Data, Type, Component == null ? null : Component.Name, extras);
		}
	}
}
