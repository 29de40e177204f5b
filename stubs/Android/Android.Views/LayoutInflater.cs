// Stand-in for Android's android.view.LayoutInflater: builds the stand-in views from a layout XML
// resource. Element names are Android.Widget/Android.Views classes, or full .NET names of custom
// views; id, text, hint and visibility attributes are applied.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public partial class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public LayoutInflater (Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From (Context context)
		{
			return new LayoutInflater (context);
		}

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			XElement xml;
			if (resource == Android.Resource.Layout.SimpleListItem1)
				xml = new XElement ("TextView", new XAttribute (android + "id", "@android:id/text1"));
			else
				xml = context.Resources.Xml (resource, "layout");
			// Android throws InflateException for merge without a root group and attachToRoot
			// true; this stub adds the children anyway.
			if (xml.Name.LocalName == "merge") {
				AddChildren (root, xml);
				return root;
			}
			var view = Create (xml);
			if (attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Create (XElement e)
		{
			var name = e.Name.LocalName;
			if (name == "include") {
				var included = Inflate (context.Resources.IdOf ((string) e.Attribute ("layout")), null, false);
				Apply (included, e);
				return included;
			}
			if (name == "view")
				name = (string) e.Attribute ("class");
			var asm = typeof (View).Assembly;
			var type = name.Contains (".")
				? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null)
				: asm.GetType ("Android.Widget." + name) ?? asm.GetType ("Android.Views." + name);
			if (type == null)
				throw new InflateException ("Binary XML file: Error inflating class " + name);
			var attrs = new AttributeSet ();
			// Android requires the (Context, AttributeSet) constructor and passes the element's
			// attributes; this stub passes an empty set or falls back to a (Context) constructor.
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			var view = (View) (ctor != null ? ctor.Invoke (new object[] { context, attrs }) : Activator.CreateInstance (type, context));
			Apply (view, e);
			var group = view as ViewGroup;
			if (group != null)
				AddChildren (group, e);
			return view;
		}

		void AddChildren (ViewGroup group, XElement e)
		{
			// Android makes the parent request focus for requestFocus; here the element is only
			// skipped.
			foreach (var child in e.Elements ().Where (c => c.Name.LocalName != "requestFocus"))
				group.AddView (Create (child));
		}

		void Apply (View view, XElement e)
		{
			var res = context.Resources;
			var id = (string) e.Attribute (android + "id");
			if (id != null)
				view.Id = res.IdOf (id);
			var tag = (string) e.Attribute (android + "tag");
			if (tag != null)
				view.Tag = new Java.Lang.String (tag);
			var visibility = (string) e.Attribute (android + "visibility");
			if (visibility != null)
				view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			var text = view as TextView;
			if (text != null) {
				var t = (string) e.Attribute (android + "text");
				if (t != null)
					text.Text = res.Resolve (t);
				text.Hint = res.Resolve ((string) e.Attribute (android + "hint"));
			}
		}
	}
}
