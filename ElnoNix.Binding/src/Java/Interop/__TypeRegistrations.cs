/*
 * Resolves Java class names from the com/elnonix package tree to managed wrapper types.
 * RegisterPackages hands TypeManager nine package prefixes and nine converters, paired by
 * position. Each converter builds its own static table of "java:managed" strings on its first call
 * and keeps it in a field. It then passes the table to Lookup, which asks TypeManager for the
 * matching managed name and resolves it with Type.GetType. Tables stay null until their package is
 * first queried, so registering costs no allocation beyond the two arrays.
 */
using System;

namespace Java.Interop {

	/// <summary>
	/// Maps Java class names from the com/elnonix packages to their managed wrapper types. There is
	/// one lazily built table per package.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// Each field holds the table for one package and is filled only by its own converter, the
		/// first time that converter runs. After that the same array is reused for every later
		/// lookup in that package.
		/// </summary>
		static string[] package_com_elnonix_mappings;
		static string[] package_com_elnonix_analytics_mappings;
		static string[] package_com_elnonix_location_mappings;
		static string[] package_com_elnonix_preference_mappings;
		static string[] package_com_elnonix_push_mappings;
		static string[] package_com_elnonix_restclient_mappings;
		static string[] package_com_elnonix_richpush_mappings;
		static string[] package_com_elnonix_util_mappings;
		static string[] package_com_elnonix_widget_mappings;
		/// <summary>
		/// Within this code the converters are reached only through this registration. A package
		/// prefix missing here is never routed to its converter, even though the converter and
		/// table exist.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by index, so the converter at position i serves the
			// prefix at position i. Adding a package means adding a prefix, a converter in the
			// same slot, and a backing field. Reordering only one array would send one package's
			// names to another package's table.
			TypeManager.RegisterPackages (
					new string[]{
						"com/elnonix",
						"com/elnonix/analytics",
						"com/elnonix/location",
						"com/elnonix/preference",
						"com/elnonix/push",
						"com/elnonix/restclient",
						"com/elnonix/richpush",
						"com/elnonix/util",
						"com/elnonix/widget"
					},
					new Converter <string, Type> [] {
						lookup_com_elnonix_package,
						lookup_com_elnonix_analytics_package,
						lookup_com_elnonix_location_package,
						lookup_com_elnonix_preference_package,
						lookup_com_elnonix_push_package,
						lookup_com_elnonix_restclient_package,
						lookup_com_elnonix_richpush_package,
						lookup_com_elnonix_util_package,
						lookup_com_elnonix_widget_package
					});
		}

		/// <summary>
		/// Shared by all nine converters, so a change to name handling here applies to every
		/// package at once.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType) {
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null from TypeManager means no entry in the table matched. Returning early keeps
			// Replace from being called on null and lets the converter report "no wrapper" as
			// null.
			if (t == null)
				return null;
			// Every '/' becomes '+', the nested-type separator in reflection names. For example,
			// "Xamarin.ElnoNix.AirshipConfigOptions/TransportType" becomes
			// "Xamarin.ElnoNix.AirshipConfigOptions+TransportType". With no assembly given,
			// Type.GetType searches only the calling assembly and the core library, and returns
			// null if the type is not found there.
			return Type.GetType (t.Replace ('/', '+'));
		}

		/// <summary>
		/// Called with a Java class name under com/elnonix. Returns that class's wrapper type, or
		/// null when there is none.
		/// </summary>
		static Type lookup_com_elnonix_package (string klass)
		{
			// Each entry is "java/name:Managed.Name", split at the colon. A Java inner class
			// written with '$' pairs with a managed nested type written with '/' (Lookup turns it
			// into the '+' that Type.GetType expects). Keys use the
			// same slash-separated form as the package names registered above.
			if (package_com_elnonix_mappings == null)
				package_com_elnonix_mappings = new string[] {
					"com/elnonix/AirshipConfigOptions:Xamarin.ElnoNix.AirshipConfigOptions",
					"com/elnonix/AirshipConfigOptions$TransportType:Xamarin.ElnoNix.AirshipConfigOptions/TransportType",
					"com/elnonix/ApplicationMetrics:Xamarin.ElnoNix.ApplicationMetrics",
					"com/elnonix/Autopilot:Xamarin.ElnoNix.Autopilot",
					"com/elnonix/BuildConfig:Xamarin.ElnoNix.BuildConfig",
					"com/elnonix/CoreReceiver:Xamarin.ElnoNix.CoreReceiver",
					"com/elnonix/ElnoNixProvider:Xamarin.ElnoNix.ElnoNixProvider",
					"com/elnonix/ElnoNixProvider$DatabaseModel:Xamarin.ElnoNix.ElnoNixProvider/DatabaseModel",
					"com/elnonix/ElnoNixResolver:Xamarin.ElnoNix.ElnoNixResolver",
					"com/elnonix/LocationOptions:Xamarin.ElnoNix.LocationOptions",
					"com/elnonix/Logger:Xamarin.ElnoNix.Logger",
					"com/elnonix/Options:Xamarin.ElnoNix.Options",
					"com/elnonix/Preferences:Xamarin.ElnoNix.Preferences",
					"com/elnonix/Preferences$Preference:Xamarin.ElnoNix.Preferences/Preference",
					"com/elnonix/RichPushTable:Xamarin.ElnoNix.RichPushTable",
					"com/elnonix/UAirship:Xamarin.ElnoNix.UAirship",
				};
			// A class under com/elnonix with no line in the table yields null here rather than an
			// exception.
			return Lookup (package_com_elnonix_mappings, klass);
		}

		/// <summary>
		/// The managed namespace is AnalyticsAPI, not a copy of the Java package name. No part of
		/// the managed name is derived from the Java one, so each entry must spell out both sides
		/// in full.
		/// </summary>
		static Type lookup_com_elnonix_analytics_package (string klass)
		{
			// Built only when this field is still null, so the array is created once per process
			// run unless the field is reset.
			if (package_com_elnonix_analytics_mappings == null)
				package_com_elnonix_analytics_mappings = new string[] {
					"com/elnonix/analytics/Analytics:Xamarin.ElnoNix.AnalyticsAPI.Analytics",
					"com/elnonix/analytics/DefaultEnvironment:Xamarin.ElnoNix.AnalyticsAPI.DefaultEnvironment",
					"com/elnonix/analytics/Environment:Xamarin.ElnoNix.AnalyticsAPI.Environment",
					"com/elnonix/analytics/Event:Xamarin.ElnoNix.AnalyticsAPI.Event",
					"com/elnonix/analytics/EventService:Xamarin.ElnoNix.AnalyticsAPI.EventService",
					"com/elnonix/analytics/InstrumentedActivity:Xamarin.ElnoNix.AnalyticsAPI.InstrumentedActivity",
					"com/elnonix/analytics/InstrumentedListActivity:Xamarin.ElnoNix.AnalyticsAPI.InstrumentedListActivity",
					"com/elnonix/analytics/LocationEvent:Xamarin.ElnoNix.AnalyticsAPI.LocationEvent",
					"com/elnonix/analytics/LocationEvent$AllowableProvider:Xamarin.ElnoNix.AnalyticsAPI.LocationEvent/AllowableProvider",
					"com/elnonix/analytics/LocationEvent$UpdateType:Xamarin.ElnoNix.AnalyticsAPI.LocationEvent/UpdateType",
					"com/elnonix/analytics/PushArrivedEvent:Xamarin.ElnoNix.AnalyticsAPI.PushArrivedEvent",
					"com/elnonix/analytics/PushPreferencesChangedEvent:Xamarin.ElnoNix.AnalyticsAPI.PushPreferencesChangedEvent",
					"com/elnonix/analytics/PushServiceStartedEvent:Xamarin.ElnoNix.AnalyticsAPI.PushServiceStartedEvent",
				};
			return Lookup (package_com_elnonix_analytics_mappings, klass);
		}

		static Type lookup_com_elnonix_location_package (string klass)
		{
			// Two '$' levels on the Java side can map to one nesting level on the managed side.
			// "ILocationService$Stub$Proxy" pairs with "LocationServiceStub/Proxy", which Lookup
			// resolves as LocationServiceStub+Proxy.
			if (package_com_elnonix_location_mappings == null)
				package_com_elnonix_location_mappings = new string[] {
					"com/elnonix/location/ILocationService$Stub:Xamarin.ElnoNix.Locations.LocationServiceStub",
					"com/elnonix/location/ILocationService$Stub$Proxy:Xamarin.ElnoNix.Locations.LocationServiceStub/Proxy",
					"com/elnonix/location/LastLocationFinder:Xamarin.ElnoNix.Locations.LastLocationFinder",
					"com/elnonix/location/LocationPreferences:Xamarin.ElnoNix.Locations.LocationPreferences",
					"com/elnonix/location/LocationService:Xamarin.ElnoNix.Locations.LocationService",
					"com/elnonix/location/LocationService$ProviderListener:Xamarin.ElnoNix.Locations.LocationService/ProviderListener",
					"com/elnonix/location/UALocationManager:Xamarin.ElnoNix.Locations.UALocationManager",
				};
			return Lookup (package_com_elnonix_location_mappings, klass);
		}

		static Type lookup_com_elnonix_preference_package (string klass)
		{
			// Not every '$' name becomes a nested type. "UAPreference$PreferenceType" maps to the
			// top-level "UAPreferencePreferenceType". It has no '/', so Lookup leaves it unchanged
			// and Type.GetType looks for a type with that flat name.
			if (package_com_elnonix_preference_mappings == null)
				package_com_elnonix_preference_mappings = new string[] {
					"com/elnonix/preference/ApidPreference:Xamarin.ElnoNix.PreferencesAPI.ApidPreference",
					"com/elnonix/preference/UAPreference$PreferenceType:Xamarin.ElnoNix.PreferencesAPI.UAPreferencePreferenceType",
					"com/elnonix/preference/UAPreferenceAdapter:Xamarin.ElnoNix.PreferencesAPI.UAPreferenceAdapter",
					"com/elnonix/preference/UserIdPreference:Xamarin.ElnoNix.PreferencesAPI.UserIdPreference",
				};
			// Returns null for any other class in com/elnonix/preference, including UAPreference
			// itself, which has no entry of its own.
			return Lookup (package_com_elnonix_preference_mappings, klass);
		}

		static Type lookup_com_elnonix_push_package (string klass)
		{
			// Nested Java classes here, such as PushPreferences$QuietTime, keep the same
			// owner-slash-member form as in the root package.
			if (package_com_elnonix_push_mappings == null)
				package_com_elnonix_push_mappings = new string[] {
					"com/elnonix/push/BasicPushNotificationBuilder:Xamarin.ElnoNix.Push.BasicPushNotificationBuilder",
					"com/elnonix/push/CustomPushNotificationBuilder:Xamarin.ElnoNix.Push.CustomPushNotificationBuilder",
					"com/elnonix/push/GCMMessageHandler:Xamarin.ElnoNix.Push.GCMMessageHandler",
					"com/elnonix/push/GCMPushReceiver:Xamarin.ElnoNix.Push.GCMPushReceiver",
					"com/elnonix/push/PushManager:Xamarin.ElnoNix.Push.PushManager",
					"com/elnonix/push/PushPreferences:Xamarin.ElnoNix.Push.PushPreferences",
					"com/elnonix/push/PushPreferences$QuietTime:Xamarin.ElnoNix.Push.PushPreferences/QuietTime",
					"com/elnonix/push/PushRegistrationBuilder:Xamarin.ElnoNix.Push.PushRegistrationBuilder",
					"com/elnonix/push/PushRegistrationPayload:Xamarin.ElnoNix.Push.PushRegistrationPayload",
					"com/elnonix/push/PushService:Xamarin.ElnoNix.Push.PushService",
				};
			// The push table has ten entries; a Java class added to the package needs its own line
			// before it can resolve.
			return Lookup (package_com_elnonix_push_mappings, klass);
		}

		static Type lookup_com_elnonix_restclient_package (string klass)
		{
			// Request$BackgroundRequest is the one nested type here; every other entry resolves to
			// a top-level type in the RestClient namespace.
			if (package_com_elnonix_restclient_mappings == null)
				package_com_elnonix_restclient_mappings = new string[] {
					"com/elnonix/restclient/AppAuthenticatedRequest:Xamarin.ElnoNix.RestClient.AppAuthenticatedRequest",
					"com/elnonix/restclient/AsyncHandler:Xamarin.ElnoNix.RestClient.AsyncHandler",
					"com/elnonix/restclient/Post:Xamarin.ElnoNix.RestClient.Post",
					"com/elnonix/restclient/PostInputStream:Xamarin.ElnoNix.RestClient.PostInputStream",
					"com/elnonix/restclient/Request:Xamarin.ElnoNix.RestClient.Request",
					"com/elnonix/restclient/Request$BackgroundRequest:Xamarin.ElnoNix.RestClient.Request/BackgroundRequest",
					"com/elnonix/restclient/RequestQueue:Xamarin.ElnoNix.RestClient.RequestQueue",
					"com/elnonix/restclient/Response:Xamarin.ElnoNix.RestClient.Response",
				};
			// Like the other converters, this returns whatever Lookup gives back, so a missing
			// entry and a missing managed type both come out as null.
			return Lookup (package_com_elnonix_restclient_mappings, klass);
		}

		static Type lookup_com_elnonix_richpush_package (string klass)
		{
			// Two entries are nested types, RichPushInbox/SentAtRichPushMessageComparator and
			// RichPushManager/UpdateResultReceiver, and both are turned into '+' names by Lookup.
			if (package_com_elnonix_richpush_mappings == null)
				package_com_elnonix_richpush_mappings = new string[] {
					"com/elnonix/richpush/RichPushInbox:Xamarin.ElnoNix.RichPush.RichPushInbox",
					"com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator:Xamarin.ElnoNix.RichPush.RichPushInbox/SentAtRichPushMessageComparator",
					"com/elnonix/richpush/RichPushManager:Xamarin.ElnoNix.RichPush.RichPushManager",
					"com/elnonix/richpush/RichPushManager$UpdateResultReceiver:Xamarin.ElnoNix.RichPush.RichPushManager/UpdateResultReceiver",
					"com/elnonix/richpush/RichPushMessage:Xamarin.ElnoNix.RichPush.RichPushMessage",
					"com/elnonix/richpush/RichPushUpdateService:Xamarin.ElnoNix.RichPush.RichPushUpdateService",
					"com/elnonix/richpush/RichPushUser:Xamarin.ElnoNix.RichPush.RichPushUser",
					"com/elnonix/richpush/RichPushUserAuthenticatedRequest:Xamarin.ElnoNix.RichPush.RichPushUserAuthenticatedRequest",
				};
			// Matching is against the full slash-separated Java name, so a dotted name such as
			// "com.elnonix.richpush.RichPushUser" will not match these keys.
			return Lookup (package_com_elnonix_richpush_mappings, klass);
		}

		static Type lookup_com_elnonix_util_package (string klass)
		{
			// Every entry in this table is a top-level type, so Lookup's slash replacement leaves
			// all of these managed names unchanged.
			if (package_com_elnonix_util_mappings == null)
				package_com_elnonix_util_mappings = new string[] {
					"com/elnonix/util/DataManager:Xamarin.ElnoNix.Utils.DataManager",
					"com/elnonix/util/Device:Xamarin.ElnoNix.Utils.Device",
					"com/elnonix/util/IntentUtils:Xamarin.ElnoNix.Utils.IntentUtils",
					"com/elnonix/util/JSONUtils:Xamarin.ElnoNix.Utils.JSONUtils",
					"com/elnonix/util/ManifestUtils:Xamarin.ElnoNix.Utils.ManifestUtils",
					"com/elnonix/util/Network:Xamarin.ElnoNix.Utils.Network",
					"com/elnonix/util/NotificationIDGenerator:Xamarin.ElnoNix.Utils.NotificationIDGenerator",
					"com/elnonix/util/ServiceNotBoundException:Xamarin.ElnoNix.Utils.ServiceNotBoundException",
					"com/elnonix/util/Toaster:Xamarin.ElnoNix.Utils.Toaster",
					"com/elnonix/util/UAStringUtil:Xamarin.ElnoNix.Utils.UAStringUtil",
					"com/elnonix/util/UriUtils:Xamarin.ElnoNix.Utils.UriUtils",
				};
			// ServiceNotBoundException is listed the same way as the other classes, so Java
			// exception types resolve through this same table.
			return Lookup (package_com_elnonix_util_mappings, klass);
		}

		static Type lookup_com_elnonix_widget_package (string klass)
		{
			// UAWebViewClient$Credentials is the only nested type in this package, resolved as
			// UAWebViewClient+Credentials.
			if (package_com_elnonix_widget_mappings == null)
				package_com_elnonix_widget_mappings = new string[] {
					"com/elnonix/widget/LandingPageWebView:Xamarin.ElnoNix.Widget.LandingPageWebView",
					"com/elnonix/widget/RichPushMessageWebView:Xamarin.ElnoNix.Widget.RichPushMessageWebView",
					"com/elnonix/widget/UAWebView:Xamarin.ElnoNix.Widget.UAWebView",
					"com/elnonix/widget/UAWebViewClient:Xamarin.ElnoNix.Widget.UAWebViewClient",
					"com/elnonix/widget/UAWebViewClient$Credentials:Xamarin.ElnoNix.Widget.UAWebViewClient/Credentials",
				};
			// The last converter registered; its slot in both arrays in RegisterPackages must stay
			// aligned with "com/elnonix/widget".
			return Lookup (package_com_elnonix_widget_mappings, klass);
		}

#pragma warning restore
	}
}
