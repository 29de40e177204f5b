/*
 * Exercises ActiveTrackingService on the Device host. An interval broadcast posts a check call for
 * load 1001 at most once per interval, entering a geofence posts a pre-arrival note, and an
 * expired load removes its fence and caches. Boot, shutdown and resume arm or cancel the alarm.
 * The constructor clears alarms, fences and the geofence cache and moves the device to a fixed
 * location. Dispose resets LocationClient's static location by reflection before disposing the
 * harness.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.OS;
using DorroRen.eCommerce.DalreTra;
using DorroRen.eCommerce.DalreTra.AndroidServices;
using DorroRen.eCommerce.DalreTra.Models;
using Xunit;

namespace DalreTra.Tests
{
	/// <summary>
	/// The tracker on the Device: broadcasts reach ActiveTrackingService through its receiver, and it
	/// reports the server's one driver-empty load, 1001 (rated HV; stop 1 Dallas arrived, stop 2
	/// Tulsa active, stop 3 Chicago), from the device's location, Springfield IL unless a test moves it.
	/// </summary>
	public class TrackingTests : IDisposable
	{
		/// <summary>
		/// The broadcast action that triggers one tracking run.
		/// </summary>
		const string Interval = "dorroren.ecommerce.dalretra.ACTIVE_TRACKING_INTERVAL";
		readonly AppHarness app = new AppHarness ();
		/// <summary>
		/// The server's own BookedLoad object, so edits made here change what the service fetches.
		/// </summary>
		readonly BookedLoad load;

		public TrackingTests ()
		{
			app.SignIn ();
			AlarmManager.Instance.Alarms.Clear ();
			LocationClient.Geofences.Clear ();
			CacheService.DeleteCacheFile<GeofenceSummary> ();
			// Moves the device to the default location named in the summary.
			LocationClient.MoveTo (39.80, -89.66);
			load = app.Web.Server.Store.Booked (1001).Load;
		}

		public void Dispose ()
		{
			typeof (LocationClient).GetField ("location", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
			app.Dispose ();
		}

		List<CheckCall> CheckCalls {
			// Read again on each access, so it always reflects the server's current list.
			get { return app.Web.Server.Store.Booked (1001).CheckCalls; }
		}

		static void Broadcast (string action)
		{
			Host.Application.SendBroadcast (new Intent (action));
			// WaitIdle reports whether the host settled, and the assert fails the test if work was
			// still pending.
			Assert.True (Host.WaitIdle ());
		}

		[Fact]
		public void IntervalRunPostsTheGeocodedCityOncePerInterval ()
		{
			Broadcast (Interval);
			var call = Assert.Single (CheckCalls);
			Assert.Equal ("Springfield", call.City);
			Assert.Equal ("IL", call.StateCode);
			Assert.Equal ("Springfield, IL", call.InternalNotes);
			Assert.Equal (ActiveTrackingService.IntervalCheckCallNotesFormat, call.Notes);
			// Fence keys have the form DalreTraAppGeofence_loadNumber_sequence, and the active
			// stop here is sequence 2.
			Assert.Equal ("DalreTraAppGeofence_1001_2", Assert.Single (LocationClient.Geofences.Keys));

			Broadcast (Interval);
			// A second run inside the same interval posts nothing.
			Assert.Single (CheckCalls);
		}

		[Fact]
		public void EnteringTheActiveStopsFencePostsThePreArrivalNoteAndMovesTheFence ()
		{
			// Clearing stop 1's arrival makes it the active stop, so the fence moves to sequence
			// 1.
			load.Stops [0].ArrivedAtStop = null;
			Broadcast (Interval);
			Assert.Equal ("DalreTraAppGeofence_1001_1", Assert.Single (LocationClient.Geofences.Keys));

			// Moving into the Dallas fence is enough to trigger the entry handling, and the idle
			// wait lets it post.
			LocationClient.MoveTo (32.78, -96.79);
			Assert.True (Host.WaitIdle ());
			Assert.Equal (2, CheckCalls.Count);
			Assert.Equal ("Pre-Arrival, Within 6 miles of Pick-Up - North Texas Paper", CheckCalls [1].Notes);
			Assert.Equal ("Dallas", CheckCalls [1].City);
			Assert.Equal ("DalreTraAppGeofence_1001_2", Assert.Single (LocationClient.Geofences.Keys));
		}

		[Fact]
		public void ExpiredLoadRemovesItsFenceAndBothCaches ()
		{
			Broadcast (Interval);
			// A departure two days ago from the last stop makes the load expired.
			load.Stops [2].DepartedStop = DateTime.Now.AddDays (-2);
			Broadcast (Interval);
			Assert.Empty (LocationClient.Geofences);
			Assert.Null (CacheService.Get<GeofenceSummary> ());
			Assert.Null (CacheService.Get<IntervalSummary> ());
			Assert.Single (CheckCalls);
			// Reads the host's static map of running services to check that the tracker stopped
			// itself.
			var running = (System.Collections.IDictionary)typeof (Service).GetField ("running", BindingFlags.NonPublic | BindingFlags.Static).GetValue (null);
			Assert.False (running.Contains (typeof (ActiveTrackingService)));
		}

		[Fact]
		public void BootArmsTheAlarmFromNowAndShutdownCancelsIt ()
		{
			long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			Broadcast (Intent.ActionBootCompleted);
			var alarm = Assert.Single (AlarmManager.Instance.Alarms).Value;
			// alarm[0] is the first trigger time, which must fall between the two timestamps;
			// alarm[1] is the repeat interval.
			Assert.InRange (alarm [0], before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
			Assert.Equal (ActiveTrackingService.IntervalDelayTime, alarm [1]);
			Assert.Single (CheckCalls);

			Broadcast (Intent.ActionShutdown);
			Assert.Empty (AlarmManager.Instance.Alarms);
		}

		[Fact]
		public void ResumingTheAppStartsTheTracker ()
		{
			app.Start ();
			Assert.Single (AlarmManager.Instance.Alarms);
			Assert.Equal ("Springfield", Assert.Single (CheckCalls).City);
		}

		[Fact]
		public void OnResumeWithTheCallersLoadsRearmsTheAlarmAndReportsWithoutFetching ()
		{
			var bundle = new Bundle ();
			// Passes the loads in the intent, then clears DriverEmpty on the server copy. The call
			// still being posted shows that the service used the passed loads rather than
			// fetching.
			bundle.PutString ("ActiveLoads", SerializationService.SerializeXml (new List<BookedLoad> { load }));
			load.DriverEmpty = false;
			Host.Application.StartService (ActiveTrackingReceiver.ServiceIntent (Host.Application, "/OnResume").PutExtra ("ActiveLoadsBundle", bundle));
			Assert.True (Host.WaitIdle ());
			Assert.Single (AlarmManager.Instance.Alarms);
			Assert.Equal ("Springfield", Assert.Single (CheckCalls).City);
		}

		[Theory]
		[InlineData ("HV", 90, 1)]
		[InlineData ("", 90, 0)]
		[InlineData ("", 250, 1)]
		public void IntervalIsAnHourForHvAndCriLoadsAndFourHoursForOthers (string rating, int minutesSinceLastCall, int calls)
		{
			load.Rating = rating;
			// Seeds the last-sent time. An HV load is due after 90 minutes, while an unrated load
			// is due at 250 minutes but not at 90.
			CacheService.Save (new IntervalSummary { LoadNumber = 1001, LastSentCheckCallTime = DateTime.Now.AddMinutes (-minutesSinceLastCall) });
			Broadcast (Interval);
			Assert.Equal (calls, CheckCalls.Count);
		}
	}
}
