// Stand-in for the layout inflater's attribute set, handed to views built from XML (the inflater applies the attributes).
namespace Android.Util
{
	public partial class AttributeSet : Java.Lang.Object, IAttributeSet
	{
	}
}
