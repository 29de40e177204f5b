// Stand-in for Xamarin.Android's Java.Util.IComparator: java.util.Comparator.
using Android.Runtime;

namespace Java.Util
{
	public partial interface IComparator : IJavaObject
	{
		int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs);
	}
}
