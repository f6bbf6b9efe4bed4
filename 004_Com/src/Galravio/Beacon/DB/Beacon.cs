/*
 * Exposes a Java class's string constants to C# as .NET constants: the keys for the fields of a
 * location record, the table name "location", and the "_id" row key. The class also ties this
 * managed type to its Java counterpart. class_ref finds the Java class and keeps its handle in
 * java_class_handle. The constructors either wrap an existing Java reference or create a new Java
 * object through the parameterless "()V" constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Beacon.DB {
    [Register ("com/galravio/beacon/db/LocationColumns", DoNotGenerateAcw=true)]
    public class LocationColumns : Java.Lang.Object {
        [Register ("ACCELEROMETER_X")]
        public const string AccelerometerX = "accelerometerX";

        [Register ("ACCELEROMETER_Y")]
        public const string AccelerometerY = "accelerometerY";

        [Register ("ACCELEROMETER_Z")]
        public const string AccelerometerZ = "accelerometerZ";

        [Register ("ACCURACY")]
        public const string Accuracy = "accuracy";

        [Register ("ALTITUDE")]
        public const string Altitude = "altitude";

        [Register ("AREA_CODE")]
        public const string AreaCode = "areaCode";

        /// <summary>
        /// The registered Java name and the stored value differ here: BATTERY_LEVEL maps to
        /// "internalBatteryLevel", so code must use the constant rather than build the key from the
        /// name.
        /// </summary>
        [Register ("BATTERY_LEVEL")]
        public const string BatteryLevel = "internalBatteryLevel";

        [Register ("BATTERY_VOLTAGE")]
        public const string BatteryVoltage = "internalBatteryVoltage";

        [Register ("CELL_ID")]
        public const string CellId = "cellId";

        [Register ("CELL_ID_SIGNAL_STNTH")]
        public const string CellIdSignalStnth = "cellIdSignalStrength";

        [Register ("DEVICE_PLUGGED")]
        public const string DevicePlugged = "devicePlugged";

        [Register ("GSM_LEVEL")]
        public const string GsmLevel = "gsmlevel";

        [Register ("HDOP")]
        public const string Hdop = "hdop";

        [Register ("HEADING")]
        public const string Heading = "heading";

        [Register ("LATITUDE")]
        public const string Latitude = "latitude";

        [Register ("LOC_SOURCE")]
        public const string LocSource = "locationSource";

        [Register ("LONGITUDE")]
        public const string Longitude = "longitude";

        [Register ("NO_SATELLITE")]
        public const string NoSatellite = "numberOfSatellites";

        [Register ("SERVICE_PROVIDER")]
        public const string ServiceProvider = "serviceProvider";

        [Register ("SOS")]
        public const string Sos = "sos";

        [Register ("SPEED")]
        public const string Speed = "speed";

        [Register ("SYNCSTATUS")]
        public const string Syncstatus = "syncStatus";

        /// <summary>
        /// This value names the table, not a column, even though it sits among the column keys.
        /// </summary>
        [Register ("TABLE_NAME")]
        public const string TableName = "location";

        [Register ("TIMESTAMP")]
        public const string Timestamp = "timestamp";

        [Register ("TIME_INTERVAL")]
        public const string TimeInterval = "time_interval";

        [Register ("UNIQUEID")]
        public const string Uniqueid = "uniqueId";

        [Register ("WIFI_APN")]
        public const string WifiApn = "wifiapn";

        [Register ("WIFI_SSID")]
        public const string WifiSsid = "wifissid";

        [Register ("_ID")]
        public const string Id = "_id";

        /// <summary>
        /// Caches the JNI method id of the parameterless constructor, starting at zero until the
        /// first construction of this exact type.
        /// </summary>
        static IntPtr id_ctor;

        // Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='LocationColumns']"
        internal static IntPtr class_ref {
            get {
                // Passing java_class_handle by ref lets FindClass reuse the cached class handle
                // after the first lookup.
                return JNIEnv.FindClass ("com/galravio/beacon/db/LocationColumns", ref java_class_handle);
            }
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// Reports the Java class and managed type that this wrapper binds to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (LocationColumns); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether the wrapper takes
        /// over that reference.
        /// </summary>
        protected LocationColumns (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galravio.beacon.db']/class[@name='LocationColumns']/constructor[@name='LocationColumns' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public LocationColumns () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java handle, no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs a Java object of its own runtime type, so creation goes
                // by GetType() rather than the cached constructor id.
                if (GetType () != typeof (LocationColumns)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // The constructor's method id is looked up once and reused by later constructions.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Creation runs in two steps, allocating and then invoking the constructor;
                // TransferLocalRef hands the new local reference to this wrapper.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

    }
}
