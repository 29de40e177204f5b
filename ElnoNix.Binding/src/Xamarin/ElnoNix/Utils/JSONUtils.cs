/*
 * Binds two static helpers of com/elnonix/util/JSONUtils that turn an org.json JSONArray into a
 * java.util.List and a JSONObject into a java.util.Map, exposing the results as IList and
 * IDictionary. The conversion itself runs in Java. The managed side only caches method IDs, makes
 * the static call and wraps the returned reference. The class handle and IDs are cached in static
 * fields on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Org.Json;

namespace Xamarin.ElnoNix.Utils {
	[Register ("com/elnonix/util/JSONUtils", DoNotGenerateAcw = true)]
	public class JSONUtils : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_convertToList_Lorg_json_JSONArray_;
		static IntPtr id_convertToMap_Lorg_json_JSONObject_;

		/// <summary>
		/// FindClass caches the class in java_class_handle, so later accesses skip the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/util/JSONUtils", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (JSONUtils); }
		}

		protected JSONUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public JSONUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so a second Java instance is not
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through the Java type of its runtime class; only
			// JSONUtils itself uses the cached constructor ID.
			if (GetType () != typeof (JSONUtils)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		[Register ("convertToList", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		public static IList<Java.Lang.Object> ConvertToList(JSONArray p0)
		{
			if (id_convertToList_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_convertToList_Lorg_json_JSONArray_ = JNIEnv.GetStaticMethodID (class_ref, "convertToList", "(Lorg/json/JSONArray;)Ljava/util/List;");
			// JavaList.FromJniHandle wraps the returned java.util.List and, through
			// TransferLocalRef, takes over its local reference. Elements stay typed as
			// Java.Lang.Object, so callers must cast or convert them.
			IList<Java.Lang.Object> __ret = JavaList<Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertToList_Lorg_json_JSONArray_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		[Register ("convertToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		public static IDictionary<string, Java.Lang.Object> ConvertToMap(JSONObject p0)
		{
			if (id_convertToMap_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_convertToMap_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "convertToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;");
			// Same pattern as ConvertToList, but through JavaDictionary: map keys appear as
			// managed strings and values as Java.Lang.Object.
			IDictionary<string, Java.Lang.Object> __ret = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertToMap_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
