// Stand-in for Android's android.util.AttributeSet: the attributes of a layout XML element.
namespace Android.Util
{
	public partial interface IAttributeSet
	{
	}
}
