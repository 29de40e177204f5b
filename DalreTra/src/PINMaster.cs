using System;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Keeps the PIN session: it times out App.TIME seconds after the last action, which is
	/// DalreTraApplication.LAST_ACTION_TIME; every check that finds the session alive counts as an
	/// action. The other members carry the lock screen's state between screens.
	/// </summary>
	public class PINMaster
	{
		public static readonly PINMaster Instance = new PINMaster ();

		public static bool SuspendPIN;
		public static bool IsLockScreenActivateCompleted = true;
		public static bool isOnResume;
		public static Action onResumeAction;

		public bool TimedOut {
			get {
				if ((DateTime.Now - DalreTraApplication.LAST_ACTION_TIME).TotalSeconds > App.TIME)
					return true;
				DalreTraApplication.LAST_ACTION_TIME = DateTime.Now;
				return false;
			}
		}
	}
}
