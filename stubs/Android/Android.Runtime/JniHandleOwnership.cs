// Stand-in for Xamarin.Android's Android.Runtime.JniHandleOwnership: how a wrapper takes a Java handle.
namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}
}
