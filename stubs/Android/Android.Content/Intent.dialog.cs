// Stand-in for Android's android.content.Intent: the extra that carries a message's body.
namespace Android.Content
{
	public partial class Intent
	{
		public const string ExtraText = "android.intent.extra.TEXT";
	}
}
