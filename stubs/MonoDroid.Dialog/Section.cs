// Stand-in for MonoDroid.Dialog's Section: a group of elements under a caption or a header view.
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	public class Section : Element, IEnumerable<Element>
	{
		readonly View header;
		readonly List<Element> elements = new List<Element> ();

		public Section () : base (null)
		{
		}

		public Section (string caption) : base (caption)
		{
		}

		public Section (View header) : base (null)
		{
			this.header = header;
		}

		public bool HasHeader {
			get { return header != null || !string.IsNullOrEmpty (Caption); }
		}

		public void Add (Element element)
		{
			elements.Add (element);
		}

		protected override View CreateView (Context context, ViewGroup parent)
		{
			return header ?? new TextView (context) { Text = Caption };
		}

		public IEnumerator<Element> GetEnumerator ()
		{
			return elements.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
