// Placeholders (core branch) for types other helpers are writing; each block drops out as soon as
// the real one is in the tree (see the NO_* constants in DalreTra.csproj). Not the app's code.
#if NO_LOCK
namespace LockScreen
{
	public class DefaultSettings
	{
	}

	public class Locker<T>
	{
		public static void Activate (Android.Content.Context context)
		{
		}
	}
}

namespace Android.Graphics
{
	public class Path
	{
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable
	{
	}
}

namespace Android.Provider
{
	public class Settings
	{
	}
}
#endif
#if NO_CUSTOMLOCK
namespace DorroRen.eCommerce.DalreTra.Widget.CustomLockScreen
{
	public class CustomSettings : LockScreen.DefaultSettings
	{
	}
}
#endif
#if NO_DIALOG
namespace DorroRen.eCommerce.DalreTra
{
	public class CheckCallActivity : BaseListActivity
	{
	}
}
#endif
#if NO_MYLOADSTOP
namespace DorroRen.eCommerce.DalreTra
{
	public class MyLoadStopActivity : BaseListActivity
	{
	}
}
#endif
#if NO_WHEEL
namespace DorroRen.eCommerce.DalreTra.Widget.Wheel
{
	class Placeholder
	{
	}
}
#endif
