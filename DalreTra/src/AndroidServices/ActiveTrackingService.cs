/*
 * Runs as a started Android service that, on each start request, records why it was started,
 * connects a Play Services location client and, once connected, sends automated in-transit check
 * calls for the single active booked load while keeping one geofence around that load's current
 * stop. OnStartCommand turns the intent path into intentRequestType, plus loaded loads for
 * /OnResume or a deferred handler for /Geofence. OnConnected then dispatches on those fields, so
 * they must be set before Connect is called. The last interval call and the geofenced stop are
 * cached as IntervalSummary and GeofenceSummary so later starts can throttle calls and detect a
 * stale fence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Java.Util;
using DorroRen.eCommerce.DalreTra;
using DorroRen.eCommerce.DalreTra.Services;
using DorroRen.eCommerce.DalreTra.Models;

namespace DorroRen.eCommerce.DalreTra.AndroidServices
{
    /// <summary>
    /// The class itself implements the connection, failure and geofence add/remove listener
    /// interfaces, so it passes this to LocationClient for every callback.
    /// </summary>
    [Service]
	public class ActiveTrackingService : Service, IGooglePlayServicesClientConnectionCallbacks, IGooglePlayServicesClientOnConnectionFailedListener, LocationClient.IOnAddGeofencesResultListener, LocationClient.IOnRemoveGeofencesResultListener
	{
		/// <summary>
		/// Action strings for the broadcast PendingIntents. The same action with request code 0 and
		/// UpdateCurrent gives an equal PendingIntent, which is how DisableAlarm cancels and
		/// UpdateGeofence removes what was registered earlier.
		/// </summary>
		private const string IntervalActionName = "dorroren.ecommerce.dalretra.ACTIVE_TRACKING_INTERVAL";
		private const string GeofenceActionName = "dorroren.ecommerce.dalretra.ACTIVE_TRACKING_GEOFENCE";

		public const string GeofenceCacheFileName = "CurrentGeofenceSummary.json";
		public const string IntervalCacheFileName = "CurrentIntervalSummary.json";
		/// <summary>
		/// This is the minimum number of minutes between interval check calls for the same load.
		/// Loads rated HV or CRI use the 60-minute value instead (see SubmitCheckCallInterval).
		/// </summary>
		public const int IntervalDelayMinutes = 240;
		public const int IntervalDelayMinutesHighPriority = 60;
		/// <summary>
		/// The alarm repeats every 30 × 60 × 1000 = 1,800,000 ms, but a call is sent only once the
		/// 240- or 60-minute window has passed.
		/// </summary>
		public const int IntervalDelayTime = 30 * 60 * 1000;	// millis
		/// <summary>
		/// IsExpired uses this with MilesPerDay to extend a load's deadline by one day per 500
		/// miles still to drive.
		/// </summary>
		public const int MetersPerMile = 1610;
		public const int MilesPerDay = 500;
		public const int GeofenceRadiusInMiles = 6;
		/// <summary>
		/// 6 × MetersPerMile = 6 × 1610 = 9660. This literal must change together with
		/// GeofenceRadiusInMiles, which is used only in the check-call notes.
		/// </summary>
		public const float GeofenceRadius = 9660.0f; // Six miles converted to Meters
		/// <summary>
		/// Load 12345, stop 2 gives DalreTraAppGeofence_12345_2. HandleGeofenceEntry splits the id
		/// on underscores and parses parts 1 and 2, so the prefix must stay free of underscores.
		/// </summary>
		public const string GeofenceKeyFormat = "DalreTraAppGeofence_{0}_{1}";
		/// <summary>
		/// The arguments are the radius in miles, "Pick-Up" or "Drop-off", and the stop's company
		/// name.
		/// </summary>
		public const string GeofenceCheckCallNotesFormat = "Pre-Arrival, Within {0} miles of {1} - {2}";
		public const string IntervalCheckCallNotesFormat = "Automated In-Transit Check Call via DalreTra Mobile App.";

		/// <summary>
		/// StartLocationClient replaces this on every call, and all location, geofence and
		/// disconnect calls go through the latest instance.
		/// </summary>
		private LocationClient locClient = null;
		/// <summary>
		/// Set only by a /Geofence start, so the entry intent is processed after the client
		/// connects.
		/// </summary>
		private Action HandleGeofenceAction = null;
		private BookedLoad mActiveLoad = null;
		/// <summary>
		/// Filled by an /OnResume start. When it is set, GetActiveLoad filters these loads instead
		/// of calling the user service.
		/// </summary>
		private List<BookedLoad> mActiveLoads = null;
		/// <summary>
		/// Shared cursor, refreshed from ActiveLoad.GetActiveStopSequence by several methods before
		/// they compare or move geofences.
		/// </summary>
		private int mActiveStopSequenceNumber = 0;
		private List<IGeofence> mGeofenceList = null;
		private RequestType intentRequestType;
		
		/// <summary>
		/// Loads lazily and caches the result. If GetActiveLoad returns null, the next read tries
		/// again, so every read can refetch until a load is found.
		/// </summary>
		public BookedLoad ActiveLoad 
		{ 
			get 
			{
				if (mActiveLoad == null)
				{
					mActiveLoad = GetActiveLoad();
				}
				return mActiveLoad;
			}

			set
			{
				mActiveLoad = value;
			}
		}

		public override IBinder OnBind(Intent intent)
        {
            // Returning null makes this a started-only service that cannot be bound.
            return null;
        }

		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			System.Console.WriteLine("ActiveTrackingService.OnStartCommand begin");
			// Parsing runs on a background task so OnStartCommand returns at once. The fields it
			// sets are read later in OnConnected.
			new System.Threading.Tasks.Task(() =>
			{
				try
				{
					// The path of the intent's data URI selects the request. An intent without
					// data throws here, the catch below logs it, and nothing else runs.
					if (intent.Data.Path.Equals("/Shutdown"))
					{
						intentRequestType = RequestType.Shutdown;
						DisableAlarm();
						// Shutdown cancels the repeating alarm and stops without connecting the
						// location client.
						StopSelf();
					}
					else
					{
						if (intent.Data.Path.Equals("/Interval"))
						{
							intentRequestType = RequestType.Interval;
						}
						else if (intent.Data.Path.Equals("/OnResume"))
						{
							intentRequestType = RequestType.OnResume;
							Bundle activeLoadsBundle = intent.GetBundleExtra("ActiveLoadsBundle");
							// A missing bundle or a failed deserialization leaves any earlier
							// mActiveLoads in place.
							if (activeLoadsBundle != null)
							{
								try
								{
									var xmlActiveLoads = activeLoadsBundle.GetString("ActiveLoads");
									var activeLoads = SerializationService.DeserializeXml<List<BookedLoad>>(xmlActiveLoads);
									if (activeLoads != null)
									{
										mActiveLoads = activeLoads;
									}
								}
								catch (Exception ex)
								{
									System.Console.Error.WriteLine("ActiveTrackingService.OnStartCommand: Error occurred when deserializing active loads. Error: {0}", ex);
								}
							}
						}
						else if (intent.Data.Path.Equals("/BootCompleted"))
						{
							intentRequestType = RequestType.BootCompleted;
						}
						else if (intent.Data.Path.Equals("/Geofence"))
						{
							intentRequestType = RequestType.Geofence;
							// Captures the intent so the triggering geofence is read only once the
							// client is connected.
							HandleGeofenceAction = delegate
							{
								HandleGeofenceEntry(intent);
							};
						}

						// Every path except shutdown connects the client. An unrecognised path
						// does too, and it keeps whatever intentRequestType held before.
						StartLocationClient();
					}
				}
				catch (Exception ex)
				{
					System.Console.Error.WriteLine("ActiveTrackingService.OnStartCommand: Error occurred when deserializing active loads. Error: {0}", ex);
				}
			}).Start();
			// NotSticky means Android does not recreate the service after the process is killed
			// until another start request arrives.
			return StartCommandResult.NotSticky;
		}

		private void StartLocationClient()
		{
			try
			{
				// Because this service is passed as both listeners, Connect leads to either
				// OnConnected or OnConnectionFailed.
				locClient = new LocationClient(this, this, this);
				locClient.Connect();
			}
			catch (Exception ex )
			{
				System.Console.Error.WriteLine("ActiveTrackingService.StartLocationClient: Error occurred when starting client. Error: {0}", ex);
			}
		}

		public void OnConnected(Bundle p0)
		{
			// OnConnected comes on the main thread, and the work below blocks (GetActiveLoad, the
			// Geocoder, InsertCheckCall), so it runs on a background task as in OnStartCommand.
			new System.Threading.Tasks.Task(() =>
			{
				try
				{
					// An expired or missing load tears everything down: the geofence is removed, both
					// caches are cleared, no check call is sent, and the service stops.
					if (IsExpired(ActiveLoad))
					{
						Intent geofenceIntent = new Intent(GeofenceActionName);
						PendingIntent gPendingIntent = PendingIntent.GetBroadcast(this.ApplicationContext, 0, geofenceIntent, PendingIntentFlags.UpdateCurrent);
						// The removal result arrives later through
						// OnRemoveGeofencesByPendingIntentResult.
						locClient.RemoveGeofences(gPendingIntent, this);
						CacheService.DeleteCacheFile<Models.GeofenceSummary>();
						CacheService.DeleteCacheFile<Models.IntervalSummary>();
						StopSelf();
					}
					else
					{
						// BootCompleted re-enables the alarm and re-adds the geofence. OnResume
						// cancels the alarm before enabling it, so its first firing restarts from
						// now. Geofence only handles the entry.
						switch (intentRequestType)
						{
							case RequestType.Interval:
								UpdateLoads();
								break;
							case RequestType.BootCompleted:
								EnableAlarm();
								UpdateLoads();
								ReregisterGeofences();
								break;
							case RequestType.OnResume:
								DisableAlarm();
								EnableAlarm();
								UpdateLoads();
								break;
							case RequestType.Geofence:
								if (HandleGeofenceAction != null)
								{
									HandleGeofenceAction();
								}
								break;
						}

						// Geofence starts skip this check because HandleGeofenceEntry already
						// moves the fence itself.
						if (intentRequestType != RequestType.Geofence)
						{
							// Validate that the cached GeofenceSummary matches the expected GeofenceSummary of the active load that was last updated
							// if they do not match then we know it's time to update those values.
							Models.GeofenceSummary currentGeofenceSummary = CacheService.Get<Models.GeofenceSummary>();
							if (ActiveLoad != null)
							{
								mActiveStopSequenceNumber = ActiveLoad.GetActiveStopSequence();

								// If the cache holds stop 1 but the active stop is now 2, then 1 <
								// 2 and the fence moves to stop 2. A cached later stop (3 ≥ 2) is
								// left alone.
								if (currentGeofenceSummary == null || currentGeofenceSummary.LoadNumber != ActiveLoad.LoadNumber || currentGeofenceSummary.SequenceNumber < mActiveStopSequenceNumber)
								{
									UpdateGeofence(mActiveStopSequenceNumber);
								}
							}
							else
							{
								System.Console.WriteLine("ActiveTrackingService.OnConnected No active load was found.");
							}
						}

						StopSelf();
					}
				}
				catch (Exception ex)
				{
					System.Console.Error.WriteLine("ActiveTrackingService.OnConnected: Error occurred when handling the connection. Error: {0}", ex);
				}
			}).Start();
		}

		/// <summary>
		/// Sets a wake-up alarm that first fires now and then every IntervalDelayTime, broadcasting
		/// IntervalActionName.
		/// </summary>
		private void EnableAlarm()
		{
			AlarmManager alarmManager = (AlarmManager)this.ApplicationContext.GetSystemService(Context.AlarmService);
			Intent alarmIntent = new Intent(IntervalActionName);
			PendingIntent intervalIntent = PendingIntent.GetBroadcast(this.ApplicationContext, 0, alarmIntent, PendingIntentFlags.UpdateCurrent);

			// Start the interval of 30 minutes
			alarmManager.SetRepeating(AlarmType.RtcWakeup, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), IntervalDelayTime, intervalIntent);
		}

		/// <summary>
		/// Rebuilds a PendingIntent equal to the one EnableAlarm used, so AlarmManager.Cancel
		/// matches it.
		/// </summary>
		private void DisableAlarm()
		{
			Intent alarmIntent = new Intent(IntervalActionName);
			PendingIntent intervalIntent = PendingIntent.GetBroadcast(this.ApplicationContext, 0, alarmIntent, PendingIntentFlags.UpdateCurrent);
			AlarmManager manager = (AlarmManager)this.ApplicationContext.GetSystemService(Service.AlarmService);
			manager.Cancel(intervalIntent);
		}

		/// <summary>
		/// Sends an interval check call for the active load only when Play Services report Success.
		/// The first branch pair just logs whether the service locator is set.
		/// </summary>
		private void UpdateLoads()
		{
			try
			{
				if (DalreTraApplication.Service == null)
				{
					Console.WriteLine("DalreTraApplication.Service was null");
				}
				else
				{
					Console.WriteLine("DalreTraApplication.Service was instantiated");
				}

				if (GooglePlayServicesUtil.IsGooglePlayServicesAvailable(this.ApplicationContext) == ConnectionResult.Success)
				{
					if (ActiveLoad != null)
					{
						// Refreshes the shared stop cursor before the check call is built.
						mActiveStopSequenceNumber = ActiveLoad.GetActiveStopSequence();
						AssetHelper.Context = this.ApplicationContext;
						SubmitCheckCallInterval(ActiveLoad);
					}
					else
					{
						System.Console.WriteLine("ActiveTrackingService.UpdateLoads No active load was found.");
					}
				}
				else
				{
					System.Console.Error.WriteLine("ActiveTrackingService.UpdateLoads: Google Play Services not available, no In Transit Check Call submitted.");
				}
			}
			catch (Exception ex)
			{
				System.Console.Error.WriteLine("ActiveTrackingService.UpdateLoads failed: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Reverse-geocodes the client's last known location into city, country and state, and
		/// stores city and state on User. It posts the call only when the IntervalSummary cache
		/// shows the throttle window has passed.
		/// </summary>
		private void SubmitCheckCallInterval(BookedLoad load)
		{
			if (load != null && locClient.IsConnected)
			{
				try
				{
					CheckCall cc = CheckCall.NewCheckCall(load.LoadNumber.ToString(System.Globalization.CultureInfo.InvariantCulture));
					Location lastLoc = locClient.LastLocation;

					var geocoder = new Geocoder(this, Locale.Default);
					// At most one address is requested. An empty result sends nothing and leaves
					// the cache untouched. A null last location throws, and the catch below logs
					// it.
					var addresses = geocoder.GetFromLocation(lastLoc.Latitude, lastLoc.Longitude, 1);
					if (addresses.Count > 0)
					{
						var userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;
						var stateService = DalreTraApplication.Service[typeof(IStateService)] as IStateService;
						string ignoreThis = addresses[0].GetAddressLine(1);
						cc.City = addresses[0].Locality;
						cc.CountryCode = addresses[0].CountryCode;
						// If the state lookup response is null, the dereference throws into the
						// catch, and no call is sent.
						cc.StateCode = stateService.GetStateCode(cc.CountryCode, addresses[0].AdminArea).Value;
						User.CurrentCity = cc.City;
						User.CurrentState = cc.StateCode;
						cc.SetInternalNotes();
						cc.Notes = IntervalCheckCallNotesFormat;

						// Internal notes become "City, ST", cut to 250 characters. This assignment
						// comes after SetInternalNotes, so it is the value posted.
						string internalNotes = cc.City + ", " + cc.StateCode;
						if (internalNotes.Length > 250)
							internalNotes = internalNotes.Substring(0, 250);	// Max allowed is 250 characters
						cc.InternalNotes = internalNotes;

						Models.IntervalSummary currentIntervalSummary = CacheService.Get<Models.IntervalSummary>();
						DateTime now = DateTime.Now;
						// Take a last call at 10:00 for the same standard load: a run at 12:00
						// skips because the window ends at 14:00, and a run at 14:30 sends. For an
						// HV or CRI load the window ends at 11:00. No cache, or a different load
						// number, always sends.
						if (currentIntervalSummary == null
							|| currentIntervalSummary.LoadNumber != load.LoadNumber
							|| now > currentIntervalSummary.LastSentCheckCallTime.AddMinutes(load.Rating == "HV" || load.Rating == "CRI" ? IntervalDelayMinutesHighPriority : IntervalDelayMinutes))
						{
							userService.InsertCheckCall(load.LoadNumber, cc);

							var newIntervalSummary = new Models.IntervalSummary()
							{
								LastSentCheckCallTime = now,
								LoadNumber = load.LoadNumber
							};

							// The throttle clock resets only after InsertCheckCall returns without
							// throwing.
							CacheService.Save(newIntervalSummary);
						}

						System.Console.WriteLine("ActiveTrackingService.SubmitCheckCall: In Transit Check Call submitted.");
					}
					else
					{
						System.Console.Error.WriteLine("ActiveTrackingService.SubmitCheckCall: Reverse geocoding failed to retrieve a location. In Transit Check Call not submitted.");
					} 
				}
				catch (System.Exception ex)
				{
					System.Console.Error.WriteLine(ex.Message);
				} 
			} 
			else
			{
				System.Console.Error.WriteLine("ActiveTrackingService.SubmitCheckCall: Context was invalid. In Transit Check Call not submitted.");
			}
		}

		/// <summary>
		/// Re-adds the fence for the cached stop when it belongs to this load and is not behind the
		/// active stop. Otherwise it fences the active stop.
		/// </summary>
		public void ReregisterGeofences()
		{
			// Validate that the cached GeofenceSummary matches the expected GeofenceSummary of the active load that was last updated
			// if they do not match then we know it's time to update those values.
			Models.GeofenceSummary currentGeofenceSummary = CacheService.Get<Models.GeofenceSummary>();
			if (ActiveLoad != null)
			{
				mActiveStopSequenceNumber = ActiveLoad.GetActiveStopSequence();

				// Geofence Summary was loaded
				if (currentGeofenceSummary != null && currentGeofenceSummary.LoadNumber == ActiveLoad.LoadNumber && currentGeofenceSummary.SequenceNumber >= mActiveStopSequenceNumber)
				{
					UpdateGeofence(currentGeofenceSummary.SequenceNumber);
				}
				else
				{
					UpdateGeofence(mActiveStopSequenceNumber);
				}
			}
			else
			{
				System.Console.WriteLine("ActiveTrackingService.ReregisterGeofences No Active Load was found.");
			}
		}

		/// <summary>
		/// Works like the interval call but has no throttle and no cache write, and its notes name
		/// the stop type and company. It sends nothing if the sequence number is not on the load.
		/// </summary>
		private void SubmitCheckCallForGeofenceEntry(BookedLoad activeLoad, int activeSequenceNumber)
		{
			if (activeLoad != null && locClient.IsConnected)
			{
				try
				{
					CheckCall cc = CheckCall.NewCheckCall(activeLoad.LoadNumber.ToString(System.Globalization.CultureInfo.InvariantCulture));
					Location lastLoc = locClient.LastLocation;

					var geocoder = new Geocoder(this, Locale.Default);
					var addresses = geocoder.GetFromLocation(lastLoc.Latitude, lastLoc.Longitude, 1);

					if (addresses.Count > 0)
					{
						var userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;
						var stateService = DalreTraApplication.Service[typeof(IStateService)] as IStateService;
						Stop activeStop = activeLoad.Stops.FirstOrDefault(stop => stop.SequenceNumber == activeSequenceNumber);
						if (activeStop != null)
						{
							string ignoreThis = addresses[0].GetAddressLine(1);
							cc.City = addresses[0].Locality;
							cc.CountryCode = addresses[0].CountryCode;
							cc.StateCode = stateService.GetStateCode(cc.CountryCode, addresses[0].AdminArea).Value;
							// A Pick stop gives "Pre-Arrival, Within 6 miles of Pick-Up -
							// <company>". Any other stop type is labelled Drop-off.
							cc.Notes = string.Format(GeofenceCheckCallNotesFormat, GeofenceRadiusInMiles, activeStop.StopType == StopType.Pick ? "Pick-Up" : "Drop-off", activeStop.Address.CompanyName);
							userService.InsertCheckCall(activeLoad.LoadNumber, cc);

							System.Console.WriteLine("ActiveTrackingService.SubmitCheckCallForGeofenceEntry: In Transit Check Call submitted.");
						}
						else
						{
							System.Console.Error.WriteLine("ActiveTrackingService.SubmitCheckCallForGeofenceEntry: Could not find stop with provided sequence number, {0}.", activeSequenceNumber);
						}
					}
					else
					{
						System.Console.Error.WriteLine("ActiveTrackingService.SubmitCheckCallForGeofenceEntry: Reverse geocoding failed to retrieve a location. In Transit Check Call not submitted.");
					} 
				}
				catch (System.Exception ex)
				{
					System.Console.Error.WriteLine(ex.Message);
				} 
			} 
			else
			{
				System.Console.Error.WriteLine("ActiveTrackingService.SubmitCheckCall: Context was invalid. In Transit Check Call not submitted.");
			}
		}

		/// <summary>
		/// Handles a geofence event by parsing load and stop numbers from the first triggering
		/// fence's id and comparing them with the active load and its current stop. Only enter
		/// transitions are acted on.
		/// </summary>
		private void HandleGeofenceEntry(Intent intent)
		{
            if (LocationClient.HasError(intent))
            {
				int error = LocationClient.GetErrorCode(intent);
                System.Console.Error.WriteLine(string.Format("ActiveTrackingService.OnHandleIntent: Error on Receive Intent. Error Code: {0}", error));
            }
			else
			{
				int geofenceTransition = LocationClient.GetGeofenceTransition(intent);
				if (geofenceTransition == Geofence.GeofenceTransitionEnter)
				{
					// Only the first triggering fence is read. UpdateGeofence registers a list
					// holding a single fence.
					IGeofence fence = LocationClient.GetTriggeringGeofences(intent)[0];
					if (ActiveLoad != null)
					{
						mActiveStopSequenceNumber = ActiveLoad.GetActiveStopSequence();
						string activeFenceId = fence.RequestId;
						string[] activeFenceStrings = activeFenceId.Split('_'); // [prefix,lno,sN]
						// int.Parse throws if the id does not follow GeofenceKeyFormat. The
						// exception leaves this handler and is logged by OnConnected's catch.
						int intActiveLoadNumber = int.Parse(activeFenceStrings[1]);
						int intActiveStopNumber = int.Parse(activeFenceStrings[2]);

						if (intActiveLoadNumber == ActiveLoad.LoadNumber)
						{
							// Take stops 1 to 3 with active stop 2. Entering fence 2 sends a call
							// and moves the fence to stop 3. Entering fence 3 while stop 3 is
							// active sends a call and leaves the fence in place, since it is the
							// last stop.
							if (intActiveStopNumber == mActiveStopSequenceNumber)
							{
								AssetHelper.Context = this.ApplicationContext;
								SubmitCheckCallForGeofenceEntry(ActiveLoad, mActiveStopSequenceNumber);

								if (mActiveStopSequenceNumber != ActiveLoad.GetLastStopSequenceNumber())
								{
									int nextActiveStopSequenceNumber = ActiveLoad.GetNextStopSequenceNumber();
									UpdateGeofence(nextActiveStopSequenceNumber);
								}
							}
							else if (intActiveStopNumber < mActiveStopSequenceNumber)
							{
								// they passed main stop (1) out of two (1 and 2) but it's just 3 miles from stop 2
								// when they change their active stop to two (2) we need to track the correct geofence.
								UpdateGeofence(mActiveStopSequenceNumber);

							}
							else
							{
								System.Console.WriteLine("ActiveTrackingService.HandleGeofenceEntry: The triggered geofence is for a future stop, ignore it.");
							}
						}
						else
						{
							// A fence from another load is replaced with one for this load's
							// current stop.
							UpdateGeofence(mActiveStopSequenceNumber);
						}
					}
					else
					{
						System.Console.WriteLine("ActiveTrackingService.HandleGeofenceEntry No active load was found.");
					}
				}
				else
				{
					System.Console.Error.WriteLine("ActiveTrackingService.OnHandleIntent: Invalid Geofence Transition returned.");
				}
			}
		}

		/// <summary>
		/// Forward-geocodes the given stop's address into one circular, enter-only, never-expiring
		/// fence of GeofenceRadius. It saves the GeofenceSummary only when geocoding succeeds. It
		/// returns null when the load, the stop or its coordinates are missing.
		/// </summary>
		public List<IGeofence> GetGeofences(int nextActiveStopSequenceNumber)
		{
			Models.GeofenceSummary geofenceSummary = new Models.GeofenceSummary();
			if (ActiveLoad != null)
			{
				// Refreshes the shared cursor as a side effect, even though the fence targets the
				// stop number passed in.
				mActiveStopSequenceNumber = ActiveLoad.GetActiveStopSequence();
				Stop nextActiveStop = ActiveLoad.Stops.FirstOrDefault(stop => stop.SequenceNumber == nextActiveStopSequenceNumber);

				if (nextActiveStop != null)
				{
					geofenceSummary.LoadNumber = ActiveLoad.LoadNumber;
					geofenceSummary.SequenceNumber = nextActiveStop.SequenceNumber;
					geofenceSummary.GeofenceLocation = nextActiveStop.Address;

					Geocoder geocoder = new Geocoder(this, Locale.Default);
					System.Collections.Generic.IList<Android.Locations.Address> geolocation = geocoder.GetFromLocationName(geofenceSummary.GeofenceLocation.GetFormattedAddress(), 1);

					if (geolocation != null && geolocation.Count > 0)
					{
						GeofenceBuilder builder = new GeofenceBuilder();
						builder.SetRequestId(string.Format(GeofenceKeyFormat, geofenceSummary.LoadNumber, geofenceSummary.SequenceNumber));
						// The centre is the first geocoder match for the stop address.
						builder.SetCircularRegion(geolocation[0].Latitude, geolocation[0].Longitude, GeofenceRadius);	// 9,660 meters - 6 miles
						builder.SetExpirationDuration(Geofence.NeverExpire);
						builder.SetTransitionTypes(Geofence.GeofenceTransitionEnter);

						List<IGeofence> geofenceList = new List<IGeofence>();
						geofenceList.Add(builder.Build());

						CacheService.Save(geofenceSummary);
						return geofenceList;
					}
					else
					{
						System.Console.Error.WriteLine("ActiveTrackingService.GetGeofences: Could not find latitude and longitude for Loadnumber: {0} SequenceNumber:{1}", geofenceSummary.LoadNumber, geofenceSummary.SequenceNumber);
					}
				}
				else
				{
					System.Console.Error.WriteLine("ActiveTrackingService.GetGeofences: Could not find provided sequence number, {0}, within list of stops.", nextActiveStopSequenceNumber);
				}
			}
			else
			{
				System.Console.Error.WriteLine("ActiveTrackingService.GetGeofences: Error occurred when getting Active Load.");
			}

			return null;
		}

		/// <summary>
		/// Requests removal of every fence registered under the shared geofence PendingIntent, then
		/// adds the new fence with the same intent. If GetGeofences returns null, the old fence is
		/// still removed and nothing replaces it.
		/// </summary>
		private void UpdateGeofence(int nextStopSequenceNumber)
		{
			try
			{
				Intent geofenceIntent = new Intent(GeofenceActionName);
				PendingIntent gPendingIntent = PendingIntent.GetBroadcast(this.ApplicationContext, 0, geofenceIntent, PendingIntentFlags.UpdateCurrent);
				locClient.RemoveGeofences(gPendingIntent, this);

				// Get new geofence
				mGeofenceList = GetGeofences(nextStopSequenceNumber);

				if (mGeofenceList != null)
				{
					locClient.AddGeofences(mGeofenceList, gPendingIntent, this);
				}
				else
				{
					System.Console.Error.WriteLine("ActiveTrackingService.OnConnected: GetGeofences returned null.");
				}
			}
			catch (System.Exception ex)
			{
				System.Console.Error.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// A status of 0 means success. Any other status disconnects the client, after which check
		/// calls in this run see IsConnected false and only log.
		/// </summary>
		public void OnAddGeofencesResult(int statusCode, string[] geofenceRequestIds)
		{
			if (statusCode != 0)
			{
				System.Console.Error.WriteLine("ActiveTrackingService.OnAddGeofencesResult: Unable to add geofences to location client.");
				locClient.Disconnect();
			}
		}

		/// <summary>
		/// A non-zero status disconnects the client, as in OnAddGeofencesResult.
		/// </summary>
		void LocationClient.IOnRemoveGeofencesResultListener.OnRemoveGeofencesByPendingIntentResult(int statusCode, PendingIntent requestIntent)
		{
			if (statusCode != 0)
			{
				System.Console.Error.WriteLine("ActiveTrackingService.OnRemoveGeofencesByPendingIntentResult: Error occurred while removing all geofences.");
				locClient.Disconnect();
			}
		}

		/// <summary>
		/// Same handling as removal by PendingIntent: a non-zero status disconnects the client.
		/// </summary>
		void LocationClient.IOnRemoveGeofencesResultListener.OnRemoveGeofencesByRequestIdsResult(int statusCode, string[] geofenceRequestIds)
		{
			if (statusCode != 0)
			{
				System.Console.Error.WriteLine("ActiveTrackingService.OnRemoveGeofencesByRequestIdsResult: Error occurred while removing specific list of geofenceRequestIds.");
				locClient.Disconnect();
			}
		}

		/// <summary>
		/// Returns the single load with DriverEmpty true, taken from mActiveLoads when set and
		/// otherwise from the user service. It returns null when the device is not registered, the
		/// fetch fails, or zero or several loads match.
		/// </summary>
		public BookedLoad GetActiveLoad()
		{
			var authService = DalreTraApplication.Service[typeof(IAuthorizationService)] as IAuthorizationService;
            var userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;

			var isRegisteredResponse = authService.IsRegistered();

            if (isRegisteredResponse.Value)
            {
		        IList<BookedLoad> activeMobileDriverBookedLoads = null;
                if (mActiveLoads != null)
                {
                    activeMobileDriverBookedLoads = mActiveLoads.Where(bl => bl.DriverEmpty == true).ToList();
                }
                else
                {
					var loadsResponse = userService.GetLoads();

					if (!loadsResponse.Error && loadsResponse.Value != null)
                	{
						activeMobileDriverBookedLoads = loadsResponse.Value.Where(bl => bl.DriverEmpty == true).ToList();
					}
				}

				if (activeMobileDriverBookedLoads != null)
				{
				    if (activeMobileDriverBookedLoads.Count() == 1)
				    {
				    	// Only 1 booked load, therefore active
				        return activeMobileDriverBookedLoads.First();
				    }
					else if (activeMobileDriverBookedLoads.Count() > 1)
					{
						// This really shouldn't happen but just in case.
						Console.Error.WriteLine("ActiveTrackingService.UpdateLoads: Multiple active loads, no In Transit Check Call submitted.");
					}
					else
					{
						Console.WriteLine("ActiveTrackingService.UpdateLoads: No active loads.");
					}
				}
				else
				{
					Console.WriteLine("ActiveTrackingService.UpdateLoads: No active loads or load retreival failed, no In Transit Check Call submitted.");
				}
			}
			else
			{
				Console.Error.WriteLine("ActiveTrackingService.UpdateLoads: Authorization service not registered. Exception:{0}", isRegisteredResponse.Exception != null ? isRegisteredResponse.Exception.ToString() : "No Exception");
			}
			return null;
		}

		/// <summary>
		/// Scans stops from the end for the first one with a departure, arrival or close time, in
		/// that order of preference. It extends that time by the driving days to the final stop and
		/// reports the load expired once now is more than a day past the result. A null load, no
		/// stops, no dated stop or a geocoding error all count as expired.
		/// </summary>
		public bool IsExpired(BookedLoad activeLoad)
		{
			bool resultBool = false;
			DateTime? lastDateAndTime = null;
			if (activeLoad != null && activeLoad.Stops != null && activeLoad.Stops.Count > 0)
			{
				List<Stop> stops = activeLoad.Stops;
				int i = stops.Count - 1;
				for(; i > -1; i--)
				{
					Stop stop = stops[i];
					if (stop != null && stop.DepartedStop.HasValue)
					{
						lastDateAndTime = stop.DepartedStop;
						break;
					}
					else if (stop != null && stop.ArrivedAtStop.HasValue)
					{
						lastDateAndTime = stop.ArrivedAtStop;
						break;
					}
					else if (stop != null && stop.StopCloseDateTime.HasValue)
					{
						lastDateAndTime = stop.StopCloseDateTime;
						break;
					}
				}

				// If the dated stop is not the last stop, add a day for every 500 miles between it and the last stop.
				if (lastDateAndTime != null && i != stops.Count - 1)
				{
					try
					{
						Geocoder geocoder = new Geocoder(this, Locale.Default);
						IList<Android.Locations.Address> geolocation = geocoder.GetFromLocationName(stops[i].Address.GetFormattedAddress(), 1);

						if (geolocation != null && geolocation.Count > 0)
						{
							Location geoLocationFromDate = new Location("StopWithLatestDueDate");
							geoLocationFromDate.Latitude = geolocation[0].Latitude;
							geoLocationFromDate.Longitude = geolocation[0].Longitude;

							geolocation = geocoder.GetFromLocationName(stops[stops.Count - 1].Address.GetFormattedAddress(), 1);
							if (geolocation != null && geolocation.Count > 0)
							{
								Location lastLocation = new Location("StopWithLatestDueDate");
								lastLocation.Latitude = geolocation[0].Latitude;
								lastLocation.Longitude = geolocation[0].Longitude;

								float distanceInMeters = geoLocationFromDate.DistanceTo(lastLocation);
								// 1,200,000 m / 1610 ≈ 745 miles, and 745 / 500 ≈ 1.49, so the
								// ceiling adds 2 days.
								double daysToAdd = Math.Ceiling(distanceInMeters / MetersPerMile / MilesPerDay);

								lastDateAndTime = lastDateAndTime.Value.AddDays(daysToAdd);
							}
						}
					}
					catch (System.Exception)
					{
						// resultBool is never cleared afterwards, so this alone expires the load.
						resultBool = true;
						Console.Error.WriteLine("ActiveTrackingService.IsExpired: Error while calculating distance to last stop.");
					}
				}
			}
			else
			{
				resultBool = true;
				Console.WriteLine("ActiveTrackingService.IsExpired: Load or Stop context is null.");
			}

			// If the final stop departed at 08:00 on day 1, the load counts as expired from just
			// after 08:00 on day 2. If geocoding found no coordinates, the date is used without
			// extension.
			if (!lastDateAndTime.HasValue || DateTime.Now > lastDateAndTime.Value.AddDays(1))
			{
				resultBool = true;
			}

			return resultBool;
		}

		public override void OnDestroy()
		{
			// Releases the client created by the most recent StartLocationClient.
			if (locClient != null)
				locClient.Disconnect();

			base.OnDestroy();
		}

		public void OnDisconnected()
		{
			Console.WriteLine("ActiveTrackingService.OnDisconnected");
		}

		/// <summary>
		/// Nothing in the run can proceed without a connection, so the service stops.
		/// </summary>
		public void OnConnectionFailed(ConnectionResult p0)
		{
			Console.WriteLine("ActiveTrackingService.OnConnectionFailed");
			StopSelf();
		}
	}
}
