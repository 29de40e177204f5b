// Stand-in for Android's android.content.ContextWrapper: the alarm system service.
using Android.App;

namespace Android.Content
{
	public partial class ContextWrapper
	{
		public override Java.Lang.Object GetSystemService (string name)
		{
			return name == AlarmService ? AlarmManager.Instance : base.GetSystemService (name);
		}
	}
}
