// Stands in for the push SDK's Java helpers com.elnonix.util.JSONUtils, Device and ManifestUtils, and for
// com.elnonix.js.NativeBridge (the script a web page uses to run actions in the app).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Runtime;
using Org.Json;

namespace ElnoNix.JavaSide
{
	[Java ("com/elnonix/util/JSONUtils")]
	static class JSONUtils
	{
		static object Value (JsonNode node)
		{
			switch (node) {
			case JsonArray a: return a.Select (Value).ToList ();
			case JsonObject o: return o.ToDictionary (p => p.Key, p => Value (p.Value));
			case JsonValue v:
				var kind = v.GetValueKind ();
				return kind == JsonValueKind.String ? v.GetValue<string> () : kind == JsonValueKind.Number ? (v.TryGetValue<long> (out var l) ? l : v.GetValue<double> ()) : kind == JsonValueKind.True;
			default: return null;
			}
		}

		[Java ("convertToList", "(Lorg/json/JSONArray;)Ljava/util/List;")]
		public static object ConvertToList (JSONArray array) => array == null ? null : Value (array.node);

		[Java ("convertToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;")]
		public static object ConvertToMap (JSONObject json) => json == null ? null : Value (json.node);
	}

	// The device's id is the machine's name.
	[Java ("com/elnonix/util/Device")]
	static class Device
	{
		[Java ("getHashedDeviceId", "()Ljava/lang/String;")]
		public static string GetHashedDeviceId ()
		{
			var id = Environment.MachineName;
			return Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (id))).ToLowerInvariant ();
		}
	}

	[Java ("com/elnonix/js/NativeBridge")]
	static class NativeBridge
	{
		[Java ("getJavaScriptSource", "()Ljava/lang/String;")]
		public static string GetJavaScriptSource () =>
			"var ElnoNix = { runAction: function (name, value) { return _ElnoNixNative.actionCall (name, JSON.stringify (value)); } };";
	}

	// Reads the app's AndroidManifest.xml, which sits beside the app's Assets folder.
	[Java ("com/elnonix/util/ManifestUtils")]
	static class ManifestUtils
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		static XElement Manifest => XElement.Load (Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml"));

		static T Find<T> (string element, string attribute, string value) where T : ComponentInfo, new ()
		{
			var e = Manifest.Descendants (element).FirstOrDefault (x => (string) x.Attribute (android + attribute) == value);
			return e == null ? null : new T { Name = (string) e.Attribute (android + "name") };
		}

		[Java ("checkRequiredPermission", "(Ljava/lang/String;)V")]
		public static void CheckRequiredPermission (string permission)
		{
			if (Find<ComponentInfo> ("uses-permission", "name", permission) == null)
				throw new Java.Lang.SecurityException ("The manifest lacks the permission " + permission);
		}

		[Java ("getActivityInfo", "(Ljava/lang/Class;)Landroid/content/pm/ActivityInfo;")]
		public static ActivityInfo GetActivityInfo (Java.Lang.Class type) => Find<ActivityInfo> ("activity", "name", type.Type.FullName);

		[Java ("getReceiverInfo", "(Ljava/lang/Class;)Landroid/content/pm/ComponentInfo;")]
		public static ComponentInfo GetReceiverInfo (Java.Lang.Class type) => Find<ComponentInfo> ("receiver", "name", type.Type.FullName);

		[Java ("getServiceInfo", "(Ljava/lang/Class;)Landroid/content/pm/ComponentInfo;")]
		public static ComponentInfo GetServiceInfo (Java.Lang.Class type) => Find<ComponentInfo> ("service", "name", type.Type.FullName);

		[Java ("getProviderInfo", "(Ljava/lang/String;)Landroid/content/pm/ComponentInfo;")]
		public static ComponentInfo GetProviderInfo (string authority) => Find<ComponentInfo> ("provider", "authorities", authority);
	}
}
