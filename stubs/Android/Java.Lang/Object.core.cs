// Stand-in for the conversions of .NET values to Java.Lang.Object that Xamarin.Android gives (a
// value becomes its Java box) and that the app's adapters rely on.
namespace Java.Lang
{
	public partial class Object
	{
		public static implicit operator Object (int value)
		{
			return new Box (value);
		}

		internal static Object From (object value)
		{
			return value == null ? null : value as Object ?? new Box (value);
		}

		sealed class Box : Object
		{
			readonly object value;

			internal Box (object value)
			{
				this.value = value;
			}

			public override string ToString ()
			{
				return value.ToString ();
			}
		}
	}
}
