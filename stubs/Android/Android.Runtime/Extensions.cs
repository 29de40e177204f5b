// Stand-in for Xamarin.Android's Android.Runtime.Extensions: JavaCast<T>() gives the Java object's peer of type T.
namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			return (TResult) JNIEnv.GetObject (JNIEnv.ToLocalJniHandle (instance), typeof (TResult));
		}
	}
}
