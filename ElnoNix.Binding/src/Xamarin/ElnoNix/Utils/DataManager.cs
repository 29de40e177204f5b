/*
 * Exposes a Java database-helper class to C# through JNI, so managed code can call its methods and
 * managed subclasses can override them. Most Java methods get a cached method ID, a managed
 * wrapper that marshals arguments and calls into Java, a static n_ callback that Java invokes to
 * reach a managed override, and a lazily built delegate that the Register attribute names for
 * binding that callback. Each wrapper compares GetType() with ThresholdType to choose between a
 * virtual and a nonvirtual Java call. Arguments become JNI local references that are released
 * after the call, and array contents are copied back in both directions. The abstract members must
 * be supplied by a subclass.
 */
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Runtime;
using Java.Lang;
using System;
using System.Collections.Generic;

using JObject = Java.Lang.Object;

namespace Xamarin.ElnoNix.Utils
{
    /// <summary>
    /// DoNotGenerateAcw = true tells the build not to emit a Java callable wrapper for this type,
    /// because the Java class named here already exists. Subclasses still get their own wrappers,
    /// which is how the Java side reaches their overrides.
    /// </summary>
    [Register ("com/elnonix/util/DataManager", DoNotGenerateAcw = true)]
    public abstract class DataManager : JObject
    {
        /// <summary>
        /// Cached reference to the Java class. It stays IntPtr.Zero until class_ref is first read,
        /// and FindClass fills it through the ref argument so later reads skip the lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every cached method-ID lookup in this class resolves against this class reference, so
        /// each first call of a member touches it before doing anything else.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/elnonix/util/DataManager", ref java_class_handle); }
        }

        /// <summary>
        /// The Java class whose own implementation the nonvirtual calls target when the managed
        /// object is a subclass. It is the same class as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every wrapper. For a subclass such as MyManager, GetType() is
        /// MyManager, which differs from DataManager, so the wrapper takes the nonvirtual branch
        /// and runs the Java DataManager method itself.
        /// </summary>
        protected override System.Type ThresholdType {
            get { return typeof (DataManager); }
        }

        #region bind (overrides)
        // ========================================================================================
        // Class DataManager.
        // ========================================================================================
        /// <summary>
        /// Called from the C# constructor. It's necesarry to pass this constructor
        /// onward to the wrapped Java class so that the C# VM can properly specialize
        /// itself to the appropriate managed subclass.
        /// </summary>
        /// <param name="javaReference">Java reference of the object.</param>
        /// <param name="transfer">Transfer parameter for Mono.Android.</param>
        protected DataManager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion

        /// <summary>
        /// Method ID of the Java constructor taking a Context, a String and an int. It is filled
        /// once and shared by all instances, since method IDs do not change for a loaded class.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_I;

        /// <summary>
        /// The empty connector means Java never calls back into this constructor. It only creates
        /// the Java object and attaches it to this managed instance.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
        public DataManager (Context p0, string p1, int p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, for example when the runtime
            // builds this managed object for an existing Java instance, so creating a second Java
            // object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The managed string becomes a JNI local reference that must stay valid until the Java
            // constructor has run. Both exit paths below delete it afterwards.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue[] args = new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2) };

            // For a subclass, StartCreateInstance receives the managed type, so the Java object is
            // an instance of that subclass's wrapper class, and Java calls to overridden methods
            // reach the managed code. SetHandle with TransferLocalRef makes this object own the
            // new reference.
            if (GetType () != typeof (DataManager)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;I)V", args), JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor only after SetHandle has attached
                // the handle. Any call the Java constructor makes back into managed code can
                // therefore already find this object.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;I)V", args);
                // Deleted only after the Java constructor has finished with the string. Deleting
                // it earlier would hand the constructor a dead reference.
                JNIEnv.DeleteLocalRef (native_p1);
                return;
            }

            // Lookup for the base-class branch. The ID is resolved once and reused by later
            // constructions of the same kind.
            if (id_ctor_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;I)V");

            // The same two-step pattern as the subclass branch, but it targets the DataManager
            // class and its cached constructor ID instead of a managed type.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        // ----------------------------------------------------------------------------------------
        // getReadableDatabase / getWritableDatabase
        // ----------------------------------------------------------------------------------------
        static Delegate cb_getReadableDatabase;

        /// <summary>
        /// Named by the Register attribute on ReadableDatabase. The runtime calls it when it binds
        /// Java's native method for a subclass that overrides the property. The wrapped delegate is
        /// built on first use and cached, so every registration shares one instance.
        /// </summary>
        static Delegate GetGetReadableDatabaseHandler ()
        {
            if (cb_getReadableDatabase == null)
                cb_getReadableDatabase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReadableDatabase);
            return cb_getReadableDatabase;
        }

        /// <summary>
        /// Entry point when Java calls getReadableDatabase on an object whose managed class
        /// overrides it. DoNotTransfer leaves ownership of native__this with the Java caller, and
        /// ToLocalJniHandle returns a fresh local reference to the resulting database for Java to
        /// use.
        /// </summary>
        static IntPtr n_GetReadableDatabase (IntPtr jnienv, IntPtr native__this)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadableDatabase);
        }

        /// <summary>
        /// Cached method ID for the virtual call path. It stays zero until the first read of
        /// ReadableDatabase.
        /// </summary>
        static IntPtr id_getReadableDatabase;

        /// <summary>
        /// Read by Java through the callback and by managed code directly. An override that reads
        /// base.ReadableDatabase lands in the nonvirtual branch, which calls the Java
        /// implementation without looping back into the override.
        /// </summary>
        protected virtual SQLiteDatabase ReadableDatabase {
            [Register ("getReadableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "GetGetReadableDatabaseHandler")]
            get {
                // The first read resolves the ID against class_ref, and later reads reuse it.
                if (id_getReadableDatabase == IntPtr.Zero)
                    id_getReadableDatabase = JNIEnv.GetMethodID (class_ref, "getReadableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;");

                // On an exact type match the call dispatches virtually in Java. GetObject with
                // TransferLocalRef lets the returned wrapper take over the local reference, so no
                // explicit delete is needed.
                if (GetType () == ThresholdType)
                    return JObject.GetObject<SQLiteDatabase> (JNIEnv.CallObjectMethod (Handle, id_getReadableDatabase), JniHandleOwnership.TransferLocalRef);

                // The subclass branch looks up the method ID on ThresholdClass on every read
                // instead of caching it. A nonvirtual call is needed here because a virtual one
                // would reach the subclass's Java wrapper, which would call back into the managed
                // override.
                return JObject.GetObject<SQLiteDatabase> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the writable-database callback. It starts null and is filled by the
        /// handler below.
        /// </summary>
        static Delegate cb_getWritableDatabase;

        /// <summary>
        /// Same role as the readable handler, for getWritableDatabase. The Register attribute on
        /// WritableDatabase names this method as its connector.
        /// </summary>
        static Delegate GetGetWritableDatabaseHandler ()
        {
            if (cb_getWritableDatabase == null)
                cb_getWritableDatabase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWritableDatabase);
            return cb_getWritableDatabase;
        }

        /// <summary>
        /// Called by Java when a managed subclass overrides WritableDatabase. The result is
        /// returned as a new local reference, which Java then owns.
        /// </summary>
        static IntPtr n_GetWritableDatabase (IntPtr jnienv, IntPtr native__this)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WritableDatabase);
        }

        /// <summary>
        /// Method ID for getWritableDatabase, looked up once against class_ref.
        /// </summary>
        static IntPtr id_getWritableDatabase;

        /// <summary>
        /// Mirrors ReadableDatabase in both dispatch branches and in how it takes ownership of the
        /// returned reference. Only the Java method name differs.
        /// </summary>
        protected virtual SQLiteDatabase WritableDatabase {
            [Register ("getWritableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "GetGetWritableDatabaseHandler")]
            get {
                if (id_getWritableDatabase == IntPtr.Zero)
                    id_getWritableDatabase = JNIEnv.GetMethodID (class_ref, "getWritableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;");

                // The exact-type check decides virtual dispatch. A subclass would otherwise
                // recurse through its own wrapper.
                if (GetType () == ThresholdType)
                    return JObject.GetObject<SQLiteDatabase> (JNIEnv.CallObjectMethod (Handle, id_getWritableDatabase), JniHandleOwnership.TransferLocalRef);

                // The nonvirtual lookup is repeated on every read, as in the readable getter.
                return JObject.GetObject<SQLiteDatabase> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWritableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        // ----------------------------------------------------------------------------------------
        // bind overloads
        // ----------------------------------------------------------------------------------------
        static Delegate cb_bind_Landroid_database_sqlite_SQLiteStatement_II;

        /// <summary>
        /// Connector for the bind overload taking a statement and two ints. The delegate's shape
        /// (env, this, statement, int, int) must match the Java signature, or binding the native
        /// method would not line up with its arguments.
        /// </summary>
        static Delegate GetBind_Landroid_database_sqlite_SQLiteStatement_IIHandler ()
        {
            if (cb_bind_Landroid_database_sqlite_SQLiteStatement_II == null)
                cb_bind_Landroid_database_sqlite_SQLiteStatement_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Bind_Landroid_database_sqlite_SQLiteStatement_II);
            return cb_bind_Landroid_database_sqlite_SQLiteStatement_II;
        }

        /// <summary>
        /// Java hands over the statement as a reference it still owns, hence DoNotTransfer. The two
        /// ints arrive as plain values and are forwarded unchanged to the managed Bind.
        /// </summary>
        static void n_Bind_Landroid_database_sqlite_SQLiteStatement_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteStatement statement = JObject.GetObject<SQLiteStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Bind (statement, p1, p2);
        }

        /// <summary>
        /// Method ID for bind(SQLiteStatement, int, int), cached after its first use.
        /// </summary>
        static IntPtr id_bind_Landroid_database_sqlite_SQLiteStatement_II;

        /// <summary>
        /// Overriding this in a subclass intercepts Java's calls to this overload. Calling
        /// base.Bind from the override reaches the Java implementation through the nonvirtual
        /// branch.
        /// </summary>
        [Register ("bind", "(Landroid/database/sqlite/SQLiteStatement;II)V", "GetBind_Landroid_database_sqlite_SQLiteStatement_IIHandler")]
        protected virtual void Bind (SQLiteStatement p0, int p1, int p2)
        {
            if (id_bind_Landroid_database_sqlite_SQLiteStatement_II == IntPtr.Zero)
                id_bind_Landroid_database_sqlite_SQLiteStatement_II = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/database/sqlite/SQLiteStatement;II)V");

            // The statement is wrapped from its existing handle and the ints travel by value, so
            // no local reference is created and there is nothing to delete after the call.
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) };

            // An exact type match calls the method virtually. A subclass calls the Java
            // DataManager version directly, so an override that delegates to base does not loop.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_bind_Landroid_database_sqlite_SQLiteStatement_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Landroid/database/sqlite/SQLiteStatement;II)V"), args);
        }

        /// <summary>
        /// Delegate cache for the overload whose third argument is a java.lang.Boolean object
        /// rather than a primitive.
        /// </summary>
        static Delegate cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_;

        /// <summary>
        /// The delegate's last parameter is an IntPtr because a boxed Boolean crosses JNI as an
        /// object reference, unlike the int before it.
        /// </summary>
        static Delegate GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Handler ()
        {
            if (cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_ == null)
                cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_);
            return cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_;
        }

        /// <summary>
        /// The Boolean reference is wrapped with DoNotTransfer, because Java still owns it for the
        /// duration of the call.
        /// </summary>
        static void n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteStatement statement = JObject.GetObject<SQLiteStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean value = JObject.GetObject<Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Bind (statement, p1, value);
        }

        /// <summary>
        /// Method ID for the Boolean overload. Its signature string tells it apart from the other
        /// bind overloads of the same name.
        /// </summary>
        static IntPtr id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_;

        /// <summary>
        /// Takes a Java Boolean object, so the value is passed to Java as an object reference
        /// rather than as a primitive boolean.
        /// </summary>
        [Register ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;)V", "GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Handler")]
        protected virtual void Bind (SQLiteStatement p0, int p1, Java.Lang.Boolean p2)
        {
            if (id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_ == IntPtr.Zero)
                id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;)V");

            // Both object arguments reuse the handles of their existing wrappers, so this overload
            // also allocates no local references.
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) };

            // The same dispatch rule as the other Bind overloads. Only the signature string
            // changes.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;)V"), args);
        }

        /// <summary>
        /// Delegate cache for the overload that takes two Boolean objects after the int.
        /// </summary>
        static Delegate cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_;

        /// <summary>
        /// The delegate adds one more IntPtr for the second Boolean. Its shape must track the Java
        /// signature with four parameters.
        /// </summary>
        static Delegate GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_Handler ()
        {
            if (cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_ == null)
                cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_);
            return cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Each Boolean is wrapped separately, with Java keeping ownership of both references.
        /// </summary>
        static void n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteStatement statement = JObject.GetObject<SQLiteStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean first = JObject.GetObject<Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean second = JObject.GetObject<Java.Lang.Boolean> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Bind (statement, p1, first, second);
        }

        /// <summary>
        /// Method ID for the overload taking two Boolean objects.
        /// </summary>
        static IntPtr id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_;

        /// <summary>
        /// Overriding this affects only Java calls with this exact signature. Each overload is
        /// bound through its own connector.
        /// </summary>
        [Register ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;Ljava/lang/Boolean;)V", "GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_Handler")]
        protected virtual void Bind (SQLiteStatement p0, int p1, Java.Lang.Boolean p2, Java.Lang.Boolean p3)
        {
            if (id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
                id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;Ljava/lang/Boolean;)V");

            // Four arguments are packed in Java parameter order, and the two Boolean wrappers
            // again supply their existing handles.
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) };

            // The same exact-type check picks the dispatch path.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_Boolean_Ljava_lang_Boolean_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;Ljava/lang/Boolean;)V"), args);
        }

        /// <summary>
        /// Delegate cache for the overload whose third argument is a java.lang.String.
        /// </summary>
        static Delegate cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_;

        /// <summary>
        /// The string argument is marshaled as an IntPtr and converted to a managed string inside
        /// the callback.
        /// </summary>
        static Delegate GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Handler ()
        {
            if (cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_ == null)
                cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_);
            return cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_;
        }

        /// <summary>
        /// GetString with DoNotTransfer copies the Java string into a managed one without releasing
        /// Java's reference, which the caller still owns.
        /// </summary>
        static void n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteStatement statement = JObject.GetObject<SQLiteStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Bind (statement, p1, value);
        }

        /// <summary>
        /// Method ID for the String overload of bind.
        /// </summary>
        static IntPtr id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_;

        /// <summary>
        /// Unlike the object overloads, this one must create a Java string from the managed one, so
        /// it has cleanup work after the call.
        /// </summary>
        [Register ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;)V", "GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Handler")]
        protected virtual void Bind (SQLiteStatement p0, int p1, string p2)
        {
            if (id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_ == IntPtr.Zero)
                id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;)V");

            // The new local reference backs the argument for the duration of the call. It is
            // deleted only after the call returns.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) };

            // Dispatch follows the same exact-type rule. The string reference stays valid across
            // either branch.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;)V"), args);

            // Releasing the reference here keeps local references from piling up when bind is
            // called repeatedly from a long-running native frame.
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Delegate cache for the overload that takes two String arguments.
        /// </summary>
        static Delegate cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Two trailing IntPtr parameters carry the two strings through JNI.
        /// </summary>
        static Delegate GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_ == null)
                cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_);
            return cb_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are copied into managed strings before the override runs. The Java
        /// references remain owned by the caller.
        /// </summary>
        static void n_Bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteStatement statement = JObject.GetObject<SQLiteStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
            string first = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            string second = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Bind (statement, p1, first, second);
        }

        /// <summary>
        /// Method ID for the overload taking two String arguments.
        /// </summary>
        static IntPtr id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// This overload allocates two Java strings per call, and both are released afterwards.
        /// </summary>
        [Register ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;Ljava/lang/String;)V", "GetBind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_Handler")]
        protected virtual void Bind (SQLiteStatement p0, int p1, string p2, string p3)
        {
            if (id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;Ljava/lang/String;)V");

            // Both strings are created before the argument array is built, because JValue takes
            // the raw handles.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3) };

            // Both dispatch branches use the same argument array, so the cleanup below applies
            // either way.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_bind_Landroid_database_sqlite_SQLiteStatement_ILjava_lang_String_Ljava_lang_String_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;Ljava/lang/String;)V"), args);

            // The two deletes pair one-to-one with the two NewString calls above.
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
        }

        // ----------------------------------------------------------------------------------------
        // bindValuesToSqlLiteStatment (abstract)
        // ----------------------------------------------------------------------------------------
        static Delegate cb_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_;

        /// <summary>
        /// Connector for the abstract method. It is the only way Java reaches the subclass's
        /// implementation, since there is no managed wrapper calling into Java.
        /// </summary>
        static Delegate GetBindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_Handler ()
        {
            if (cb_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_ == null)
                cb_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_);
            return cb_bindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_;
        }

        /// <summary>
        /// Converts the statement and ContentValues references into managed wrappers without taking
        /// ownership, then calls the subclass implementation. Anything that implementation binds
        /// acts on the same Java statement object.
        /// </summary>
        static void n_BindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteStatement statement = JObject.GetObject<SQLiteStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
            ContentValues values = JObject.GetObject<ContentValues> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.BindValuesToSqlLiteStatment (statement, values);
        }

        /// <summary>
        /// Abstract, so it has no method ID and no call into Java. Every concrete subclass must
        /// supply the body that Java calls through the callback above.
        /// </summary>
        [Register ("bindValuesToSqlLiteStatment", "(Landroid/database/sqlite/SQLiteStatement;Landroid/content/ContentValues;)V", "GetBindValuesToSqlLiteStatment_Landroid_database_sqlite_SQLiteStatement_Landroid_content_ContentValues_Handler")]
        protected abstract void BindValuesToSqlLiteStatment (SQLiteStatement p0, ContentValues p1);

        // ----------------------------------------------------------------------------------------
        // buildInsertStatement
        // ----------------------------------------------------------------------------------------
        static Delegate cb_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_;

        /// <summary>
        /// Connector for buildInsertStatement. Its delegate returns an IntPtr holding the new Java
        /// string.
        /// </summary>
        static Delegate GetBuildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_Handler ()
        {
            if (cb_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_);
            return cb_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// After the override runs, any element it changed in the managed columns array is copied
        /// back into the Java array. The Java caller therefore sees edits to its own array, and the
        /// copy is skipped when Java passed null.
        /// </summary>
        static IntPtr n_BuildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string[] columns = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            // The managed result string is turned into a new Java string whose local reference is
            // returned to Java.
            IntPtr result = JNIEnv.NewString (__this.BuildInsertStatement (table, columns));
            if (columns != null)
                JNIEnv.CopyArray (columns, native_p1);
            return result;
        }

        /// <summary>
        /// Method ID for buildInsertStatement, cached after its first use.
        /// </summary>
        static IntPtr id_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_;

        /// <summary>
        /// Because the array parameter is marked params, managed callers can pass the column names
        /// inline. Java still receives them as one String array.
        /// </summary>
        [Register ("buildInsertStatement", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", "GetBuildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        protected virtual string BuildInsertStatement (string p0, params string[] p1)
        {
            if (id_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
                id_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildInsertStatement", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;");

            // Both arguments become local references: a Java string for the first and a new Java
            // String array for the second.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1) };

            string result;
            // GetString with TransferLocalRef converts the returned Java string and releases its
            // local reference in one step, so result is a plain managed string.
            if (GetType () == ThresholdType)
                result = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_buildInsertStatement_Ljava_lang_String_arrayLjava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            else
                result = JNIEnv.GetString (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildInsertStatement", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;"), args),
                    JniHandleOwnership.TransferLocalRef);

            // The table-name string is always released. The array is handled separately below
            // because it may be null.
            JNIEnv.DeleteLocalRef (native_p0);
            // When an array was passed, any change Java made to its elements is copied back into
            // the managed array. For example, if Java set element 0 to "id", p1[0] reads "id"
            // after the call. The array reference is then released.
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            return result;
        }

        // ----------------------------------------------------------------------------------------
        // bulkInsert
        // ----------------------------------------------------------------------------------------
        static Delegate cb_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_;

        /// <summary>
        /// Connector for bulkInsert. The delegate returns an IntPtr pointing at a Java List.
        /// </summary>
        static Delegate GetBulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_Handler ()
        {
            if (cb_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_ == null)
                cb_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_);
            return cb_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_;
        }

        /// <summary>
        /// The ContentValues array is materialized as managed wrappers for the override. Changes
        /// the override makes to the array are copied back to Java, and its IList result is turned
        /// into a Java List reference.
        /// </summary>
        static IntPtr n_BulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            ContentValues[] values = (ContentValues[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (ContentValues));
            IntPtr result = JavaList<ContentValues>.ToLocalJniHandle (__this.BulkInsert (table, values));
            if (values != null)
                JNIEnv.CopyArray<ContentValues> (values, native_p1);
            return result;
        }

        /// <summary>
        /// Method ID for bulkInsert, whose Java return type is java.util.List.
        /// </summary>
        static IntPtr id_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_;

        /// <summary>
        /// Returns the Java List as an IList of ContentValues. The wrapper keeps working against
        /// the Java list rather than copying it out.
        /// </summary>
        [Register ("bulkInsert", "(Ljava/lang/String;[Landroid/content/ContentValues;)Ljava/util/List;", "GetBulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_Handler")]
        public virtual IList<ContentValues> BulkInsert (string p0, ContentValues[] p1)
        {
            if (id_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_ == IntPtr.Zero)
                id_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_ = JNIEnv.GetMethodID (class_ref, "bulkInsert", "(Ljava/lang/String;[Landroid/content/ContentValues;)Ljava/util/List;");

            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The array is built from the wrappers' handles as a new Java array of ContentValues.
            // Only the array needs a local reference of its own.
            IntPtr native_p1 = JNIEnv.NewArray<ContentValues> (p1);
            JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1) };

            IList<ContentValues> result;
            // FromJniHandle with TransferLocalRef hands the returned list reference to the IList
            // wrapper, so it is not deleted here.
            if (GetType () == ThresholdType)
                result = JavaList<ContentValues>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_bulkInsert_Ljava_lang_String_arrayLandroid_content_ContentValues_, args), JniHandleOwnership.TransferLocalRef);
            else
                result = JavaList<ContentValues>.FromJniHandle (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bulkInsert", "(Ljava/lang/String;[Landroid/content/ContentValues;)Ljava/util/List;"), args),
                    JniHandleOwnership.TransferLocalRef);

            JNIEnv.DeleteLocalRef (native_p0);
            // The same copy-back-then-release rule as BuildInsertStatement, but typed for
            // ContentValues, so the managed array picks up any elements Java replaced.
            if (p1 != null) {
                JNIEnv.CopyArray<ContentValues> (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            return result;
        }

        // ----------------------------------------------------------------------------------------
        // close
        // ----------------------------------------------------------------------------------------
        static Delegate cb_close;

        /// <summary>
        /// Connector for close. The delegate takes only the environment and the this-reference.
        /// </summary>
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Invokes the managed Close on the peer found for native__this. There are no arguments to
        /// convert.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }

        /// <summary>
        /// Method ID for close.
        /// </summary>
        static IntPtr id_close;

        /// <summary>
        /// Takes no arguments, so there are no local references to create or release. The method
        /// only chooses the dispatch path.
        /// </summary>
        [Register ("close", "()V", "GetCloseHandler")]
        public virtual void Close ()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

            // With no arguments, the JNI call overload without an argument array is used.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
        }

        // ----------------------------------------------------------------------------------------
        // delete
        // ----------------------------------------------------------------------------------------
        static Delegate cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;

        /// <summary>
        /// Connector for delete. The delegate returns int to match the Java signature ending in I.
        /// </summary>
        static Delegate GetDelete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler ()
        {
            if (cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_);
            return cb_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// The two strings are copied out and the string array is materialized for the override.
        /// Its possibly modified contents are copied back to Java before the count is returned.
        /// </summary>
        static int n_Delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string where = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string[] whereArgs = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
            int result = __this.Delete (table, where, whereArgs);
            if (whereArgs != null)
                JNIEnv.CopyArray (whereArgs, native_p2);
            return result;
        }

        /// <summary>
        /// Method ID for delete(String, String, String[]).
        /// </summary>
        static IntPtr id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;

        /// <summary>
        /// Returns the int produced by the Java method as is. Either string may be null, and a null
        /// array skips the copy-back below.
        /// </summary>
        [Register ("delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)I", "GetDelete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual int Delete (string p0, string p1, string[] p2)
        {
            if (id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
                id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)I");

            // Three local references are created: two strings and one array. All three are
            // accounted for in the cleanup after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1), new JValue (native_p2) };

            int result;
            // CallIntMethod and CallNonvirtualIntMethod return the Java int directly, so no
            // conversion or release is needed for the result.
            if (GetType () == ThresholdType)
                result = JNIEnv.CallIntMethod (Handle, id_delete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, args);
            else
                result = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)I"), args);

            // The string references are always released, while the array reference is released
            // only inside the null check, together with its copy-back.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            if (p2 != null) {
                JNIEnv.CopyArray (native_p2, p2);
                JNIEnv.DeleteLocalRef (native_p2);
            }
            return result;
        }

        // ----------------------------------------------------------------------------------------
        // getInsertStatement (abstract)
        // ----------------------------------------------------------------------------------------
        static Delegate cb_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_;

        /// <summary>
        /// Connector for the abstract getInsertStatement. Java reaches the subclass implementation
        /// only through this delegate.
        /// </summary>
        static Delegate GetGetInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_Handler ()
        {
            if (cb_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ == null)
                cb_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_);
            return cb_getInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_;
        }

        /// <summary>
        /// Converts the table name and database, calls the subclass, and returns a new local
        /// reference to the statement it produced.
        /// </summary>
        static IntPtr n_GetInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase database = JObject.GetObject<SQLiteDatabase> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetInsertStatement (table, database));
        }

        /// <summary>
        /// Abstract, so each subclass decides how to produce the statement for a table on the given
        /// database. There is no wrapper that calls into Java.
        /// </summary>
        [Register ("getInsertStatement", "(Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase;)Landroid/database/sqlite/SQLiteStatement;", "GetGetInsertStatement_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_Handler")]
        protected abstract SQLiteStatement GetInsertStatement (string p0, SQLiteDatabase p1);

        // ----------------------------------------------------------------------------------------
        // insert
        // ----------------------------------------------------------------------------------------
        static Delegate cb_insert_Ljava_lang_String_Landroid_content_ContentValues_;

        /// <summary>
        /// Connector for insert. The delegate returns long to match the Java return type J.
        /// </summary>
        static Delegate GetInsert_Ljava_lang_String_Landroid_content_ContentValues_Handler ()
        {
            if (cb_insert_Ljava_lang_String_Landroid_content_ContentValues_ == null)
                cb_insert_Ljava_lang_String_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Insert_Ljava_lang_String_Landroid_content_ContentValues_);
            return cb_insert_Ljava_lang_String_Landroid_content_ContentValues_;
        }

        /// <summary>
        /// The returned long goes straight back to Java. The ContentValues wrapper is borrowed with
        /// DoNotTransfer and does not take ownership.
        /// </summary>
        static long n_Insert_Ljava_lang_String_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            ContentValues values = JObject.GetObject<ContentValues> (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.Insert (table, values);
        }

        /// <summary>
        /// Method ID for insert(String, ContentValues).
        /// </summary>
        static IntPtr id_insert_Ljava_lang_String_Landroid_content_ContentValues_;

        /// <summary>
        /// Returns the long from the Java method unchanged.
        /// </summary>
        [Register ("insert", "(Ljava/lang/String;Landroid/content/ContentValues;)J", "GetInsert_Ljava_lang_String_Landroid_content_ContentValues_Handler")]
        public virtual long Insert (string p0, ContentValues p1)
        {
            if (id_insert_Ljava_lang_String_Landroid_content_ContentValues_ == IntPtr.Zero)
                id_insert_Ljava_lang_String_Landroid_content_ContentValues_ = JNIEnv.GetMethodID (class_ref, "insert", "(Ljava/lang/String;Landroid/content/ContentValues;)J");

            // Only the table name needs a new local reference. The ContentValues wrapper passes
            // its existing handle.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue[] args = new JValue[] { new JValue (native_p0), new JValue (p1) };

            long result;
            // Long-returning JNI calls return the value directly, so nothing is released for the
            // result.
            if (GetType () == ThresholdType)
                result = JNIEnv.CallLongMethod (Handle, id_insert_Ljava_lang_String_Landroid_content_ContentValues_, args);
            else
                result = JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(Ljava/lang/String;Landroid/content/ContentValues;)J"), args);

            // The single string reference is released after either branch.
            JNIEnv.DeleteLocalRef (native_p0);
            return result;
        }

        // ----------------------------------------------------------------------------------------
        // onCreate (abstract) / onDowngrade / onUpgrade
        // ----------------------------------------------------------------------------------------
        static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;

        /// <summary>
        /// Connector for the abstract onCreate. This is the only route by which Java invokes the
        /// subclass's implementation.
        /// </summary>
        static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
        {
            if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
                cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
            return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
        }

        /// <summary>
        /// Wraps the database reference without taking ownership, so the wrapper does not release a
        /// reference Java still holds.
        /// </summary>
        static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase database = JObject.GetObject<SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate (database);
        }

        /// <summary>
        /// Abstract, so every concrete subclass must provide it. There is no Java base to call.
        /// </summary>
        [Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
        protected abstract void OnCreate (SQLiteDatabase p0);

        /// <summary>
        /// Delegate cache for onDowngrade. Its two int parameters follow the database reference.
        /// </summary>
        static Delegate cb_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II;

        /// <summary>
        /// The delegate shape (env, this, database, int, int) mirrors the Java signature ending in
        /// II.
        /// </summary>
        static Delegate GetOnDowngrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
        {
            if (cb_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
                cb_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnDowngrade_Landroid_database_sqlite_SQLiteDatabase_II);
            return cb_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II;
        }

        /// <summary>
        /// Forwards both ints unchanged to the managed override after wrapping the database.
        /// </summary>
        static void n_OnDowngrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase database = JObject.GetObject<SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDowngrade (database, p1, p2);
        }

        /// <summary>
        /// Method ID for onDowngrade.
        /// </summary>
        static IntPtr id_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II;

        /// <summary>
        /// A subclass override that calls base reaches the Java implementation through the
        /// nonvirtual branch.
        /// </summary>
        [Register ("onDowngrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnDowngrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
        protected virtual void OnDowngrade (SQLiteDatabase p0, int p1, int p2)
        {
            if (id_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II == IntPtr.Zero)
                id_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II = JNIEnv.GetMethodID (class_ref, "onDowngrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V");

            // No new local references are made: the database wrapper supplies its handle and the
            // ints go by value.
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) };

            // An exact type match dispatches virtually. Otherwise the Java DataManager version
            // runs directly.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onDowngrade_Landroid_database_sqlite_SQLiteDatabase_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDowngrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V"), args);
        }

        /// <summary>
        /// Delegate cache for onUpgrade, with the same shape as onDowngrade.
        /// </summary>
        static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;

        /// <summary>
        /// Connector named by the Register attribute on OnUpgrade.
        /// </summary>
        static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
        {
            if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
                cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
            return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
        }

        /// <summary>
        /// Like the onDowngrade callback, it forwards the database and both ints to the managed
        /// override.
        /// </summary>
        static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase database = JObject.GetObject<SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnUpgrade (database, p1, p2);
        }

        /// <summary>
        /// Method ID for onUpgrade.
        /// </summary>
        static IntPtr id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;

        /// <summary>
        /// Marshals its arguments the same way as OnDowngrade, so there is no cleanup after the
        /// call.
        /// </summary>
        [Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
        protected virtual void OnUpgrade (SQLiteDatabase p0, int p1, int p2)
        {
            if (id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == IntPtr.Zero)
                id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V");

            // The two ints keep their order in the argument array. Swapping them would swap their
            // meaning on the Java side.
            JValue[] args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) };

            // The same dispatch rule as every other virtual wrapper here.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V"), args);
        }

        // ----------------------------------------------------------------------------------------
        // query overloads
        // ----------------------------------------------------------------------------------------
        static Delegate cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Connector for the five-argument query. The delegate has five IntPtr inputs after env and
        /// this, and one IntPtr result.
        /// </summary>
        static Delegate GetQuery_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
                cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
            return cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Two arrays and three strings are converted for the override. After it returns, both
        /// arrays are copied back to Java when non-null, and the cursor is returned as a new local
        /// reference.
        /// </summary>
        static IntPtr n_Query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string[] columns = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            string where = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            string[] whereArgs = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
            string orderBy = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
            IntPtr result = JNIEnv.ToLocalJniHandle (__this.Query (table, columns, where, whereArgs, orderBy));
            if (columns != null)
                JNIEnv.CopyArray (columns, native_p1);
            if (whereArgs != null)
                JNIEnv.CopyArray (whereArgs, native_p3);
            return result;
        }

        /// <summary>
        /// Method ID for the five-argument query returning android.database.Cursor.
        /// </summary>
        static IntPtr id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Returns the Java cursor as ICursor. The string arguments and either array may be null,
        /// and null arrays skip copy-back.
        /// </summary>
        [Register ("query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
        public virtual ICursor Query (string p0, string[] p1, string p2, string[] p3, string p4)
        {
            if (id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;");

            // Five local references are created, one per argument, in parameter order. Each has a
            // matching release after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            JValue[] args = new JValue[] {
                new JValue (native_p0),
                new JValue (native_p1),
                new JValue (native_p2),
                new JValue (native_p3),
                new JValue (native_p4)
            };

            // GetObject with TransferLocalRef gives the cursor wrapper ownership of the returned
            // reference.
            ICursor result;
            if (GetType () == ThresholdType)
                result = JObject.GetObject<ICursor> (
                    JNIEnv.CallObjectMethod (Handle, id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_, args),
                    JniHandleOwnership.TransferLocalRef);
            else
                result = JObject.GetObject<ICursor> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;"), args),
                    JniHandleOwnership.TransferLocalRef);

            // Strings are released unconditionally. Each array is copied back into its managed
            // array and then released, only when that array was non-null.
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            JNIEnv.DeleteLocalRef (native_p2);
            if (p3 != null) {
                JNIEnv.CopyArray (native_p3, p3);
                JNIEnv.DeleteLocalRef (native_p3);
            }
            JNIEnv.DeleteLocalRef (native_p4);
            return result;
        }

        /// <summary>
        /// Delegate cache for the six-argument query overload, which adds one trailing string.
        /// </summary>
        static Delegate cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// The delegate gains one more IntPtr input compared with the five-argument query handler.
        /// </summary>
        static Delegate GetQuery_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Same conversions as the five-argument callback plus the extra trailing string. Only the
        /// two arrays are copied back.
        /// </summary>
        static IntPtr n_Query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string[] columns = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            string where = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            string[] whereArgs = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
            string orderBy = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
            string limit = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
            IntPtr result = JNIEnv.ToLocalJniHandle (__this.Query (table, columns, where, whereArgs, orderBy, limit));
            if (columns != null)
                JNIEnv.CopyArray (columns, native_p1);
            if (whereArgs != null)
                JNIEnv.CopyArray (whereArgs, native_p3);
            return result;
        }

        /// <summary>
        /// Method ID for the six-argument query overload.
        /// </summary>
        static IntPtr id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Works like the five-argument Query, with one extra string passed last and released last.
        /// </summary>
        [Register ("query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual ICursor Query (string p0, string[] p1, string p2, string[] p3, string p4, string p5)
        {
            if (id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;");

            // Six local references are created here, so six must be accounted for in cleanup, two
            // of them inside null checks.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            IntPtr native_p5 = JNIEnv.NewString (p5);
            JValue[] args = new JValue[] {
                new JValue (native_p0),
                new JValue (native_p1),
                new JValue (native_p2),
                new JValue (native_p3),
                new JValue (native_p4),
                new JValue (native_p5)
            };

            // The returned cursor reference is owned by the wrapper, as in the shorter overload.
            ICursor result;
            if (GetType () == ThresholdType)
                result = JObject.GetObject<ICursor> (
                    JNIEnv.CallObjectMethod (Handle, id_query_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, args),
                    JniHandleOwnership.TransferLocalRef);
            else
                result = JObject.GetObject<ICursor> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;"), args),
                    JniHandleOwnership.TransferLocalRef);

            // Cleanup follows parameter order. Each array is copied back before its reference is
            // released, because reading it after release would be invalid.
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            JNIEnv.DeleteLocalRef (native_p2);
            if (p3 != null) {
                JNIEnv.CopyArray (native_p3, p3);
                JNIEnv.DeleteLocalRef (native_p3);
            }
            JNIEnv.DeleteLocalRef (native_p4);
            JNIEnv.DeleteLocalRef (native_p5);
            return result;
        }

        // ----------------------------------------------------------------------------------------
        // update
        // ----------------------------------------------------------------------------------------
        static Delegate cb_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;

        /// <summary>
        /// Connector for update. The delegate returns int to match the Java signature.
        /// </summary>
        static Delegate GetUpdate_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler ()
        {
            if (cb_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_);
            return cb_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Only the whereArgs array is copied back to Java after the override runs. The
        /// ContentValues object is shared by reference, so no copy is needed for it.
        /// </summary>
        static int n_Update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            DataManager __this = JObject.GetObject<DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string table = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            ContentValues values = JObject.GetObject<ContentValues> (native_p1, JniHandleOwnership.DoNotTransfer);
            string where = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            string[] whereArgs = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
            int result = __this.Update (table, values, where, whereArgs);
            if (whereArgs != null)
                JNIEnv.CopyArray (whereArgs, native_p3);
            return result;
        }

        /// <summary>
        /// Method ID for update(String, ContentValues, String, String[]).
        /// </summary>
        static IntPtr id_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;

        /// <summary>
        /// Returns the int from the Java method unchanged. The ContentValues argument passes its
        /// existing handle.
        /// </summary>
        [Register ("update", "(Ljava/lang/String;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "GetUpdate_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual int Update (string p0, ContentValues p1, string p2, string[] p3)
        {
            if (id_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
                id_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I");

            // Local references are made for the two strings and the array, but not for the
            // ContentValues, which is why native_p1 has no counterpart here.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            JValue[] args = new JValue[] { new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3) };

            int result;
            // The int result needs no conversion or release.
            if (GetType () == ThresholdType)
                result = JNIEnv.CallIntMethod (Handle, id_update_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_, args);
            else
                result = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Ljava/lang/String;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I"), args);

            // Both strings are released. The array is copied back and released only when p3 was
            // non-null.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p2);
            if (p3 != null) {
                JNIEnv.CopyArray (native_p3, p3);
                JNIEnv.DeleteLocalRef (native_p3);
            }
            return result;
        }
    }
}
