/*
 * Exposes a Java SQLite helper class to managed code through JNI, and keeps the database file name
 * and the CREATE TABLE statement for a location table as constants. Managed members call out
 * through JNIEnv using method IDs that are looked up on first use and kept in static fields. The
 * static n_ methods are the entry points Java calls back into: each wraps the raw handles and
 * forwards to the matching virtual member, so managed overrides run. Every outgoing call compares
 * the runtime type with ThresholdType to choose between normal virtual dispatch and a non-virtual
 * call to the Java implementation. All of these calls share the class reference held behind
 * class_ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galravio.Beacon.DB
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']"
	[global::Android.Runtime.Register ("com/galravio/beacon/db/BeaconSQLiteHelper", DoNotGenerateAcw=true)]
	public class BeaconSQLiteHelper : global::Android.Database.Sqlite.SQLiteOpenHelper
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/field[@name='DATABASE_FILE_NAME']"
		[Register ("DATABASE_FILE_NAME")]
		public const string DatabaseFileName = "mmibeacon.db";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/field[@name='SQL_CREATE_TABLE_LOCATION']"
		[Register ("SQL_CREATE_TABLE_LOCATION")]
		public const string SqlCreateTableLocation = "CREATE TABLE IF NOT EXISTS location ( _id INTEGER PRIMARY KEY AUTOINCREMENT, uniqueId INTEGER DEFAULT 0, timestamp INTEGER DEFAULT 0, latitude REAL DEFAULT 0, longitude REAL DEFAULT 0, serviceProvider TEXT, speed INTEGER DEFAULT 0, heading INTEGER DEFAULT 0, cellId TEXT, accuracy INTEGER DEFAULT 0, altitude REAL DEFAULT 0, areaCode TEXT, cellIdSignalStrength INTEGER DEFAULT 0, hdop REAL DEFAULT 0, numberOfSatellites INTEGER DEFAULT 0, internalBatteryVoltage REAL DEFAULT 0, internalBatteryLevel INTEGER DEFAULT 0, gsmlevel INTEGER DEFAULT 0, accelerometerX REAL DEFAULT 0, accelerometerY REAL DEFAULT 0, accelerometerZ REAL DEFAULT 0, locationSource INTEGER DEFAULT 0, wifissid TEXT, wifiapn INTEGER DEFAULT 0, devicePlugged INTEGER DEFAULT 0, sos INTEGER DEFAULT 0, syncStatus INTEGER DEFAULT 0  );";
		/// <summary>
		/// Starts at IntPtr.Zero. The first read of class_ref fills it through the ref argument of
		/// FindClass, and every later read reuses that same handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/beacon/db/BeaconSQLiteHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base which Java class and which
		/// managed type this wrapper stands for. The member calls below compare GetType() against
		/// ThresholdType to pick their dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeaconSQLiteHelper); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the JNI reference in javaReference or leaves it with
		/// the caller.
		/// </summary>
		protected BeaconSQLiteHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate for Java's getAllLocation. The handler named in the Register
		/// attribute on AllLocation's getter creates it on the first request and returns the same
		/// instance afterwards.
		/// </summary>
		static Delegate cb_getAllLocation;
#pragma warning disable 0169
		static Delegate GetGetAllLocationHandler ()
		{
			if (cb_getAllLocation == null)
				cb_getAllLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllLocation);
			return cb_getAllLocation;
		}

		/// <summary>
		/// Java calls this when getAllLocation runs on an object backed by managed code. It finds
		/// the managed wrapper for native__this without owning the reference, reads AllLocation so
		/// an override can supply the list, and turns that list into a new local JNI reference,
		/// which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAllLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<LocationModel>.ToLocalJniHandle (__this.AllLocation);
		}
#pragma warning restore 0169

		static Delegate cb_addLocation_Lcom_galravio_beacon_db_LocationModel_;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request, like the other handler getters, so the native method stays
		/// bound to a single delegate.
		/// </summary>
		static Delegate GetAddLocation_Lcom_galravio_beacon_db_LocationModel_Handler ()
		{
			if (cb_addLocation_Lcom_galravio_beacon_db_LocationModel_ == null)
				cb_addLocation_Lcom_galravio_beacon_db_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocation_Lcom_galravio_beacon_db_LocationModel_);
			return cb_addLocation_Lcom_galravio_beacon_db_LocationModel_;
		}

		/// <summary>
		/// Both handles belong to the calling Java frame, so they are wrapped with DoNotTransfer.
		/// AddLocation receives a managed wrapper of the same Java LocationModel object.
		/// </summary>
		static void n_AddLocation_Lcom_galravio_beacon_db_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galravio.Beacon.DB.LocationModel p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.LocationModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLocation (p0);
		}
#pragma warning restore 0169

		static Delegate cb_deleteOldLocation_J;
#pragma warning disable 0169
		static Delegate GetDeleteOldLocation_JHandler ()
		{
			if (cb_deleteOldLocation_J == null)
				cb_deleteOldLocation_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_DeleteOldLocation_J);
			return cb_deleteOldLocation_J;
		}

		/// <summary>
		/// The long argument arrives as a plain JNI value and is handed to DeleteOldLocation with
		/// no conversion.
		/// </summary>
		static void n_DeleteOldLocation_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteOldLocation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for the static getInstance. It is set on the first call and reused
		/// afterwards, because a JNI method ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/galravio/beacon/db/BeaconSQLiteHelper;", "")]
		public static unsafe global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper? GetInstance (global::Android.Content.Context? p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/galravio/beacon/db/BeaconSQLiteHelper;");
			// The single argument goes into a JValue array on the stack, which lives only for this
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java method returns a local reference. GetObject with TransferLocalRef takes it
			// over, so no separate DeleteLocalRef is needed, and the result is typed as nullable.
			var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// SQLiteOpenHelper runs onCreate when it first creates the database file. This entry point
		/// wraps the database object and hands it to the managed OnCreate, so an override can do
		/// its own setup.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// p1 and p2 are the two ints SQLiteOpenHelper passes to onUpgrade, the old and the new
		/// schema version. They are forwarded to OnUpgrade in the same order.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpgrade (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_updateLocSyncStatus_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetUpdateLocSyncStatus_Ljava_lang_String_IHandler ()
		{
			if (cb_updateLocSyncStatus_Ljava_lang_String_I == null)
				cb_updateLocSyncStatus_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_UpdateLocSyncStatus_Ljava_lang_String_I);
			return cb_updateLocSyncStatus_Ljava_lang_String_I;
		}

		/// <summary>
		/// The Java string becomes a managed string that may be null. The int that
		/// UpdateLocSyncStatus returns goes straight back to Java.
		/// </summary>
		static int n_UpdateLocSyncStatus_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.DB.BeaconSQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.UpdateLocSyncStatus (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID for getAllLocation, cached on the first read of AllLocation.
		/// </summary>
		static IntPtr id_getAllLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='getAllLocation' and count(parameter)=0]"
		public virtual unsafe IList<LocationModel>? AllLocation {
			[Register ("getAllLocation", "()Ljava/util/List;", "GetGetAllLocationHandler")]
			get {
				if (id_getAllLocation == IntPtr.Zero)
					id_getAllLocation = JNIEnv.GetMethodID (class_ref, "getAllLocation", "()Ljava/util/List;");
				// When the runtime type is exactly this class, an ordinary virtual call is made.
				// For a managed subclass, the call is made non-virtually to this class's Java
				// method, because a virtual call would reach the subclass's Java override, which
				// calls the managed override again and loops. Either way, JavaList takes ownership
				// of the returned local reference to the java.util.List.
				if (((object) this).GetType () == ThresholdType)
					return JavaList<LocationModel>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllLocation), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<LocationModel>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllLocation", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_addLocation_Lcom_galravio_beacon_db_LocationModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='addLocation' and count(parameter)=1 and parameter[1][@type='com.galravio.beacon.db.LocationModel']]"
		[Register ("addLocation", "(Lcom/galravio/beacon/db/LocationModel;)V", "GetAddLocation_Lcom_galravio_beacon_db_LocationModel_Handler")]
		public virtual unsafe void AddLocation (global::Com.Galravio.Beacon.DB.LocationModel? p0)
		{
			if (id_addLocation_Lcom_galravio_beacon_db_LocationModel_ == IntPtr.Zero)
				id_addLocation_Lcom_galravio_beacon_db_LocationModel_ = JNIEnv.GetMethodID (class_ref, "addLocation", "(Lcom/galravio/beacon/db/LocationModel;)V");
			// The LocationModel is passed as its Java handle in a one-slot JValue array, matching
			// the (Lcom/galravio/beacon/db/LocationModel;)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same dispatch choice as AllLocation. The non-virtual branch looks up its
			// method ID against ThresholdClass on every call instead of using the cached ID.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addLocation_Lcom_galravio_beacon_db_LocationModel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLocation", "(Lcom/galravio/beacon/db/LocationModel;)V"), __args);
		}

		static IntPtr id_deleteOldLocation_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='deleteOldLocation' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("deleteOldLocation", "(J)V", "GetDeleteOldLocation_JHandler")]
		public virtual unsafe void DeleteOldLocation (long p0)
		{
			if (id_deleteOldLocation_J == IntPtr.Zero)
				id_deleteOldLocation_J = JNIEnv.GetMethodID (class_ref, "deleteOldLocation", "(J)V");
			// The long is passed as a JNI jlong, matching the (J)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteOldLocation_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteOldLocation", "(J)V"), __args);
		}

		static IntPtr id_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase? p0)
		{
			// OnCreate overrides the SQLiteOpenHelper member, so a managed call to it runs the
			// Java onCreate on the same database object.
			if (id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
				id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_database_sqlite_SQLiteDatabase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V"), __args);
		}

		static IntPtr id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase? p0, int p1, int p2)
		{
			if (id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == IntPtr.Zero)
				id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V");
			// Three JValues follow the order of the (Landroid/database/sqlite/SQLiteDatabase;II)V
			// signature: the database first, then the two ints.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V"), __args);
		}

		static IntPtr id_updateLocSyncStatus_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='BeaconSQLiteHelper']/method[@name='updateLocSyncStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("updateLocSyncStatus", "(Ljava/lang/String;I)I", "GetUpdateLocSyncStatus_Ljava_lang_String_IHandler")]
		public virtual unsafe int UpdateLocSyncStatus (string? p0, int p1)
		{
			if (id_updateLocSyncStatus_Ljava_lang_String_I == IntPtr.Zero)
				id_updateLocSyncStatus_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "updateLocSyncStatus", "(Ljava/lang/String;I)I");
			// NewString creates a local reference to a new Java string. The finally block deletes
			// it whether the call returns or throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				int __ret;
				// Uses the same exact-type test as the other members. The int result of either
				// branch is returned unchanged.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_updateLocSyncStatus_Ljava_lang_String_I, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateLocSyncStatus", "(Ljava/lang/String;I)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
