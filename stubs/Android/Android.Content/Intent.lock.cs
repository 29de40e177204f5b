// Stand-in for Android's android.content.Intent: the home action the lock screen sends on back.
using System.Collections.Generic;

namespace Android.Content
{
	public partial class Intent
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryHome = "android.intent.category.HOME";

		public List<string> Categories = new List<string> ();

		public Intent AddCategory (string category)
		{
			Categories.Add (category);
			return this;
		}
	}
}
