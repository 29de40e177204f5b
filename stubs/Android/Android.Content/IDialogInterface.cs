// Stand-in for Android's android.content.DialogInterface.
namespace Android.Content
{
	public partial interface IDialogInterface
	{
		void Cancel ();
		void Dismiss ();
	}
}
