// Stand-in for Xamarin.Android's Android.Util.ComplexUnitType (units of a dimension).
namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
	}
}
