// Stand-in for Xamarin.Android's Android.Runtime.ResourceIdManager: ids here are final as generated.
namespace Android.Runtime
{
	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}
}
