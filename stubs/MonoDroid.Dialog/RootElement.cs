// Stand-in for MonoDroid.Dialog's RootElement: the sections of one dialog list.
using System.Collections;
using System.Collections.Generic;

namespace MonoDroid.Dialog
{
	public class RootElement : IEnumerable<Section>
	{
		readonly List<Section> sections = new List<Section> ();

		/// <summary>
		/// The caption is dropped here, unlike MonoDroid.Dialog, whose RootElement keeps it as its
		/// Caption.
		/// </summary>
		public RootElement (string caption)
		{
		}

		public void Add (Section section)
		{
			sections.Add (section);
		}

		public IEnumerator<Section> GetEnumerator ()
		{
			return sections.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
