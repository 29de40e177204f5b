// Stand-in for the layout inflater's attribute set: reads one XML element's attributes.
using System.Xml.Linq;

namespace Android.Util
{
	public partial class AttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly XElement element;

		public AttributeSet (XElement element)
		{
			this.element = element;
		}

		public string GetAttributeValue (string namespaceUri, string name)
		{
			return (string) element.Attribute (XNamespace.Get (namespaceUri ?? "") + name);
		}
	}
}
