// Stand-in for Google Play Services' LocationClient and the device's location. The location comes
// from DALRETRA_LOCATION ("latitude,longitude") or MoveTo (tests, the Device); fences are kept for
// the whole device, and MoveTo into one sends its PendingIntent with the transition and its id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Common;

namespace Android.Gms.Location
{
	public partial class LocationClient : Java.Lang.Object
	{
		const string ErrorCode = "gms_error_code", Transition = "geofence_transition", Triggering = "geofence_ids";

		public static readonly Dictionary<string, KeyValuePair<IGeofence, PendingIntent>> Geofences = new Dictionary<string, KeyValuePair<IGeofence, PendingIntent>> ();
		static Android.Locations.Location location = Parse (Environment.GetEnvironmentVariable ("DALRETRA_LOCATION"));

		readonly IGooglePlayServicesClientConnectionCallbacks callbacks;

		/// <summary>
		/// The context and the failure listener are ignored here, so connecting always succeeds.
		/// </summary>
		public LocationClient (Context context, IGooglePlayServicesClientConnectionCallbacks connectionCallbacks, IGooglePlayServicesClientOnConnectionFailedListener connectionFailedListener)
		{
			callbacks = connectionCallbacks;
		}

		public bool IsConnected { get; private set; }

		public Android.Locations.Location LastLocation {
			get { return location; }
		}

		public void Connect ()
		{
			Host.Post (() => {
				IsConnected = true;
				// On the main thread, as on the phone; like a service's start, the tasks the
				// callback starts count as the app's work.
				var connected = new System.Threading.Tasks.Task (() => callbacks.OnConnected (null));
				connected.RunSynchronously (Host.Background);
				connected.Wait ();
			});
		}

		public void Disconnect ()
		{
			IsConnected = false;
		}

		public void AddGeofences (IList<IGeofence> geofences, PendingIntent pendingIntent, IOnAddGeofencesResultListener listener)
		{
			lock (Geofences)
				foreach (var fence in geofences)
					Geofences [fence.RequestId] = new KeyValuePair<IGeofence, PendingIntent> (fence, pendingIntent);
			// The status is always 0 here, even beyond the 100 fences Play Services allows an app,
			// where it reports an error instead.
			listener.OnAddGeofencesResult (0, geofences.Select (f => f.RequestId).ToArray ());
		}

		public void RemoveGeofences (PendingIntent pendingIntent, IOnRemoveGeofencesResultListener listener)
		{
			lock (Geofences)
				foreach (var id in Geofences.Where (g => g.Value.Value == pendingIntent).Select (g => g.Key).ToList ())
					Geofences.Remove (id);
			listener.OnRemoveGeofencesByPendingIntentResult (0, pendingIntent);
		}

		public static bool HasError (Intent intent)
		{
			return intent.HasExtra (ErrorCode);
		}

		public static int GetErrorCode (Intent intent)
		{
			return intent.GetIntExtra (ErrorCode, -1);
		}

		public static int GetGeofenceTransition (Intent intent)
		{
			return intent.GetIntExtra (Transition, -1);
		}

		public static IList<IGeofence> GetTriggeringGeofences (Intent intent)
		{
			return intent.GetStringArrayExtra (Triggering).Select (id => new GeofenceBuilder ().SetRequestId (id).Build ()).ToList ();
		}

		/// <summary>Moves the device; each fence it enters sends its PendingIntent.</summary>
		public static void MoveTo (double latitude, double longitude)
		{
			var to = new Android.Locations.Location ("device") { Latitude = latitude, Longitude = longitude };
			List<KeyValuePair<IGeofence, PendingIntent>> entered;
			lock (Geofences)
				entered = Geofences.Values.Where (g => ((GeofenceBuilder.Fence)g.Key).Contains (to) && !((GeofenceBuilder.Fence)g.Key).Contains (location)).ToList ();
			location = to;
			// Only entry transitions are sent here; leaving a fence sends nothing, unlike Play
			// Services, which also reports exits for fences built with that transition type.
			foreach (var g in entered)
				g.Value.Send (null, Result.Ok, new Intent ().PutExtra (Transition, Geofence.GeofenceTransitionEnter).PutExtra (Triggering, new [] { g.Key.RequestId }));
		}

		static Android.Locations.Location Parse (string latitudeLongitude)
		{
			if (latitudeLongitude == null)
				return null;
			var parts = latitudeLongitude.Split (',').Select (p => double.Parse (p, CultureInfo.InvariantCulture)).ToArray ();
			return new Android.Locations.Location ("device") { Latitude = parts [0], Longitude = parts [1] };
		}

		public interface IOnAddGeofencesResultListener
		{
			void OnAddGeofencesResult (int statusCode, string[] geofenceRequestIds);
		}

		public interface IOnRemoveGeofencesResultListener
		{
			void OnRemoveGeofencesByPendingIntentResult (int statusCode, PendingIntent requestIntent);
			void OnRemoveGeofencesByRequestIdsResult (int statusCode, string[] geofenceRequestIds);
		}
	}
}
