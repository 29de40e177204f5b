/*
 * Wraps a Java com/elnonix/util/DataManager object in a concrete managed class and sends each
 * overridden protected method back to the Java implementation through JNI. On first use, each
 * method looks up its Java method ID against DataManager.class_ref and caches it in a static
 * field. It then calls that ID on the wrapped Handle. No work happens in managed code beyond
 * marshalling arguments and wrapping the result, so every effect comes from the Java object.
 */
using System;
using Android.Database.Sqlite;
using Android.Content;
using Android.Runtime;

namespace Xamarin.ElnoNix.Utils {
	/// <summary>
	/// Register maps this class to the existing Java DataManager type, and DoNotGenerateAcw stops
	/// the build from generating a Java wrapper class for it.
	/// </summary>
	[Register ("com/elnonix/util/DataManager", DoNotGenerateAcw = true)]
	internal class DataManagerInvoker : DataManager {
		/// <summary>
		/// Cached JNI method IDs, one per forwarded method; IntPtr.Zero means the ID has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_;
		static IntPtr id_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_;
		static IntPtr id_onCreate_Landroid_database_sqlite_SQLiteDatabase_;

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// the handle or only borrows it.
		/// </summary>
		public DataManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Overrides the base ThresholdType so that it names this class rather than DataManager.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (DataManagerInvoker); }
		}

		[Register ("bindValuesToSqlLiteStatment", "(Landroid/database/sqlite/SQLiteStatement;Landroid/content/ContentValues;)V", "GetBindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_Handler")]
		protected override void BindValuesToSqlLiteStatment(SQLiteStatement p0, Android.Content.ContentValues p1)
		{
			// The ID comes from DataManager's class, not from the runtime class, but JNI's
			// CallVoidMethod still dispatches virtually, so the Java object's own override runs.
			if (id_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_ == IntPtr.Zero)
				id_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_ = JNIEnv.GetMethodID (DataManager.class_ref, "bindValuesToSqlLiteStatment", "(Landroid/database/sqlite/SQLiteStatement;Landroid/content/ContentValues;)V");
			JNIEnv.CallVoidMethod (Handle, id_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_, new JValue (p0), new JValue (p1));
		}

		[Register ("getInsertStatement", "(Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase;)Landroid/database/sqlite/SQLiteStatement;", "GetGetInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected override SQLiteStatement GetInsertStatement(string p0, SQLiteDatabase p1)
		{
			if (id_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
				id_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (DataManager.class_ref, "getInsertStatement", "(Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase;)Landroid/database/sqlite/SQLiteStatement;");
			// The managed string becomes a new Java string local reference, which is deleted once
			// the call returns. The returned statement's local reference passes to the wrapper
			// through TransferLocalRef, so it is not deleted here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			var __ret = Java.Lang.Object.GetObject<Android.Database.Sqlite.SQLiteStatement>(JNIEnv.CallObjectMethod (Handle, id_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Takes the database as the only argument; after the first call there is no further ID
		/// lookup.
		/// </summary>
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected override void OnCreate(SQLiteDatabase p0)
		{
			if (id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
				id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (DataManager.class_ref, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V");
			JNIEnv.CallVoidMethod (Handle, id_onCreate_Landroid_database_sqlite_SQLiteDatabase_, new JValue (p0));
		}

	}
}
