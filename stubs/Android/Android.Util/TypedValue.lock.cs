// Stand-in for Android's android.util.TypedValue: converts a dimension to pixels.
namespace Android.Util
{
	public partial class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Px ? value : value * metrics.Density;
		}
	}
}
