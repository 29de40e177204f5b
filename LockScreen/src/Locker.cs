/*
 * Static entry points that turn the passcode lock on or off, or show it now, and decide on each
 * activity start whether to show it. Activate does nothing when no passcode is stored, and Disable
 * removes the stored one. OnPause records the activity and time that OnStart later compares.
 */
using System;
using LockScreen;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.App;

namespace LockScreen {

	public class Locker : Locker<DefaultSettings> { }

	public class Locker<CustomSettings> where CustomSettings : DefaultSettings, new() {
		
		#region setup
		
		/// <summary>
		/// Set by PasscodeEntered and consumed by the next check, so the activity resumed right
		/// after entry is not locked again.
		/// </summary>
		private static bool justAskedPasscode = false;
		private const int AllowedActivityReopenDelay = 1000;
		
		private static DateTime? lastPauseDateTime = null;
		/// <summary>
		/// Held weakly so a paused activity can still be collected; once it is collected, the next
		/// check locks.
		/// </summary>
		private static WeakReference previousActivity = null;
		
		#endregion
		
		#region api
		
		public static void Enable (Context context) {
			LockerActivity.Start<CustomSettings> (context, LockerActivity.Mode.Enable);
		}
		
		public static void Disable (Context context) {

			var settings = new CustomSettings ();
			settings.InitSettings (context);

			settings.PasscodeValidator.RemovePasscode ();
		
		}

		public static void OnStart (Activity activity) {
			
			if (Locker<DefaultSettings>.NeedsToShowPassword (activity))
				Activate (activity);
		}
		
		public static void OnPause (Activity activity) {
			previousActivity = new WeakReference (activity, true);
			lastPauseDateTime = DateTime.Now;
		}
		
		public static void Activate (Context context) {
			
			var settings = new CustomSettings ();
			settings.InitSettings (context);

			if (!settings.PasscodeValidator.HasPasscode ())
				return;

			LockerActivity.Start <CustomSettings> (context, LockerActivity.Mode.Activate);
		}
		
		#endregion
		#region helper
		
		/// <summary>
		/// Check whether lockscreen need to be opened again.
		/// If user is reopening same page within threshold - 1 second - we should not show the password.
		/// </summary>
		private static bool NeedsToShowPassword (Activity activity) {
			
			if (justAskedPasscode) {
				justAskedPasscode = false;
				return false;
			}
			
			var page = previousActivity != null ? previousActivity.Target as Activity : null;
			
			if (page == null)
				return true;
			
			// An activity of a different type from the last paused one is not locked.
			if (page.GetType () != activity.GetType ())
				return false;
				
			// Example: an activity of the same type paused at t and started at t+700 ms is inside
			// the 1000 ms window and stays unlocked; at t+1200 ms it locks.
			if (lastPauseDateTime != null)
				if (lastPauseDateTime.Value.AddMilliseconds (AllowedActivityReopenDelay) > DateTime.Now)
					return false;
			
			return true;
		}
		
		internal static void PasscodeEntered () {
			justAskedPasscode = true;
		}
		
		#endregion
	}
	
}
