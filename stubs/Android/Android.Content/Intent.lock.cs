// Stand-in for Android's android.content.Intent: the home action the lock screen sends on back.
namespace Android.Content
{
	public partial class Intent
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryHome = "android.intent.category.HOME";

		public Intent AddCategory (string category)
		{
			return this;
		}
	}
}
