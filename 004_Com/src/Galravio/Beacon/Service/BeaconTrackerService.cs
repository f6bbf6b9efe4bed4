/*
 * Exposes a Java service class to managed code through JNI, serving as the Android service, the
 * sensor listener and the location listener at once. Java fields become C# properties, and each
 * Java method becomes a virtual C# method that forwards to Java. Calls run both ways. A C# call
 * looks up a method ID and invokes the Java method. A Java call reaches a static n_ callback,
 * which wraps the raw handles and dispatches to the virtual C# method, so managed subclasses can
 * override behaviour. The class reference, field IDs, method IDs and callback delegates are mostly
 * cached in static fields on first use and shared by every instance.
 */
using System;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Java.Util;
using String = System.String;

namespace Com.Galravio.Beacon.Service
{
    /// <summary>
    /// DoNotGenerateAcw tells the toolchain not to emit a Java wrapper for this type, because the
    /// Java class named here already exists and supplies the real implementation.
    /// </summary>
    [Register("com/galravio/beacon/service/BeaconTrackerService", DoNotGenerateAcw = true)]
    public class BeaconTrackerService : Android.App.Service, ISensorEventListener, ILocationListener
    {
        /// <summary>
        /// Mirrors the Java constant NOTIFICATION by name; as a C# const its value is copied into
        /// callers when they are built.
        /// </summary>
        [Register("NOTIFICATION")]
        public const string Notification = "com.galravio.beacon";

        /// <summary>
        /// Field IDs start as IntPtr.Zero, which the accessors treat as not yet looked up; once
        /// resolved, an ID stays valid while the class is loaded.
        /// </summary>
        private static IntPtr isRunning_jfieldId;
        private static IntPtr runningSince_jfieldId;
        private static IntPtr stoppedOn_jfieldId;
        /// <summary>
        /// Filled in by FindClass on the first read of class_ref and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor, resolved only when the exact base type is
        /// constructed from managed code.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// Each cb_ field keeps the delegate that a Java native call lands on, built once and held
        /// in a static so it stays reachable while Java may call it. Each matching id_ field caches
        /// the Java method ID for the outgoing call.
        /// </summary>
        private static Delegate cb_acquireWakeLock;
        private static IntPtr id_acquireWakeLock;
        private static Delegate cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
        private static IntPtr id_onAccuracyChanged_Landroid_hardware_Sensor_I;
        private static Delegate cb_onBind_Landroid_content_Intent_;
        private static IntPtr id_onBind_Landroid_content_Intent_;
        private static Delegate cb_onLocationChanged_Landroid_location_Location_;
        private static IntPtr id_onLocationChanged_Landroid_location_Location_;
        private static Delegate cb_onProviderDisabled_Ljava_lang_String_;
        private static IntPtr id_onProviderDisabled_Ljava_lang_String_;
        private static Delegate cb_onProviderEnabled_Ljava_lang_String_;
        private static IntPtr id_onProviderEnabled_Ljava_lang_String_;
        private static Delegate cb_onSensorChanged_Landroid_hardware_SensorEvent_;
        private static IntPtr id_onSensorChanged_Landroid_hardware_SensorEvent_;
        private static Delegate cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
        private static IntPtr id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
        private static Delegate cb_releaseWakelock;
        private static IntPtr id_releaseWakelock;

        /// <summary>
        /// Reads and writes the Java static boolean isRunning directly, so the value is shared with
        /// Java code and across instances; nothing is kept on the managed side.
        /// </summary>
        [Register("isRunning")]
        public static bool IsRunning
        {
            get
            {
                // Z is the JNI signature for boolean; the ID is looked up on whichever access
                // comes first, getter or setter.
                if (isRunning_jfieldId == IntPtr.Zero)
                    isRunning_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "isRunning", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, isRunning_jfieldId);
            }
            set
            {
                if (isRunning_jfieldId == IntPtr.Zero)
                    isRunning_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "isRunning", "Z");
                JNIEnv.SetStaticField(class_ref, isRunning_jfieldId, value);
            }
        }

        /// <summary>
        /// Static Java Calendar field: the getter wraps whatever object Java currently holds, and
        /// the setter stores a reference to the given object.
        /// </summary>
        [Register("runningSince")]
        public static Calendar RunningSince
        {
            get
            {
                if (runningSince_jfieldId == IntPtr.Zero)
                    runningSince_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "runningSince", "Ljava/util/Calendar;");
                IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, runningSince_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // wrapper, which releases it, so repeated reads do not accumulate local
                // references.
                return Java.Lang.Object.GetObject<Calendar>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (runningSince_jfieldId == IntPtr.Zero)
                    runningSince_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "runningSince", "Ljava/util/Calendar;");
                // The local handle exists only to pass the value to Java; the field holds its own
                // reference once set. Deleting the local one in finally frees it even if the set
                // throws.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, runningSince_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Unlike the two static properties, stoppedOn is a per-instance Java field, read and
        /// written through this object's Handle; only its field ID is shared.
        /// </summary>
        [Register("stoppedOn")]
        public Calendar StoppedOn
        {
            get
            {
                if (stoppedOn_jfieldId == IntPtr.Zero)
                    stoppedOn_jfieldId = JNIEnv.GetFieldID(class_ref, "stoppedOn", "Ljava/util/Calendar;");
                // Reading through Handle means each service instance sees its own stoppedOn value.
                IntPtr handle = JNIEnv.GetObjectField(Handle, stoppedOn_jfieldId);
                return Java.Lang.Object.GetObject<Calendar>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (stoppedOn_jfieldId == IntPtr.Zero)
                    stoppedOn_jfieldId = JNIEnv.GetFieldID(class_ref, "stoppedOn", "Ljava/util/Calendar;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, stoppedOn_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Resolves the Java class by name; the ref argument lets FindClass store the handle in
        /// java_class_handle on the first call and return it afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/galravio/beacon/service/BeaconTrackerService", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where Java calls stop being virtual: every wrapper
        /// method compares GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(BeaconTrackerService); }
        }

        /// <summary>
        /// Lets the runtime wrap an existing Java instance, such as one the system created, so
        /// callbacks have a managed peer; transfer says whether the wrapper takes over
        /// javaReference.
        /// </summary>
        protected BeaconTrackerService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public BeaconTrackerService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached to this peer, no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java object of its own Java type, so creation goes
            // through GetType() instead of the fixed class reference.
            if (GetType() != typeof(BeaconTrackerService))
            {
                // StartCreateInstance gives the peer its handle before FinishCreateInstance
                // invokes the Java constructor, so the peer already holds the handle while that
                // constructor runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // Only the exact base type reaches this point; it creates the Java object from the
            // cached class reference and constructor ID, and TransferLocalRef makes the peer own
            // the new reference.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// The Register attribute on AcquireWakeLock names this method, so the runtime calls it to
        /// get the delegate bound to the Java native method; the delegate is built once and reused.
        /// </summary>
        private static Delegate GetAcquireWakeLockHandler()
        {
            // CreateDelegate wraps n_AcquireWakeLock so that exceptions thrown in managed code are
            // handled by the runtime before control returns to Java.
            if (cb_acquireWakeLock == null)
                cb_acquireWakeLock = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_AcquireWakeLock));
            return cb_acquireWakeLock;
        }

        /// <summary>
        /// Entry point for Java calls. DoNotTransfer is used because native__this belongs to the
        /// caller's JNI frame, and the call goes through the virtual method so a managed override
        /// runs.
        /// </summary>
        private static void n_AcquireWakeLock(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.AcquireWakeLock();
        }

        [Register("acquireWakeLock", "()V", "GetAcquireWakeLockHandler")]
        public virtual void AcquireWakeLock()
        {
            // The method ID is looked up against class_ref once and cached for the virtual branch
            // below.
            if (id_acquireWakeLock == IntPtr.Zero)
                id_acquireWakeLock = JNIEnv.GetMethodID(class_ref, "acquireWakeLock", "()V");

            // For exactly BeaconTrackerService, a plain virtual call lets Java dispatch. For a
            // subclass, a virtual call would reach the Java override, which routes back into the
            // managed override and can recurse if that override calls base. So the Java
            // implementation at ThresholdClass is called nonvirtually instead.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_acquireWakeLock);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "acquireWakeLock", "()V"));
        }

        private static Delegate GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler()
        {
            if (cb_onAccuracyChanged_Landroid_hardware_Sensor_I == null)
                cb_onAccuracyChanged_Landroid_hardware_Sensor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_OnAccuracyChanged_Landroid_hardware_Sensor_I));
            return cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
        }

        /// <summary>
        /// The int accuracy from Java becomes SensorStatus by a plain cast, so a value outside the
        /// enum's named members still passes through unchanged.
        /// </summary>
        private static void n_OnAccuracyChanged_Landroid_hardware_Sensor_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sensor = Java.Lang.Object.GetObject<Android.Hardware.Sensor>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnAccuracyChanged(sensor, (SensorStatus)native_p1);
        }

        [Register("onAccuracyChanged", "(Landroid/hardware/Sensor;I)V", "GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler")]
        public virtual void OnAccuracyChanged(Android.Hardware.Sensor p0, [global::Android.Runtime.GeneratedEnum] SensorStatus p1)
        {
            if (id_onAccuracyChanged_Landroid_hardware_Sensor_I == IntPtr.Zero)
                id_onAccuracyChanged_Landroid_hardware_Sensor_I = JNIEnv.GetMethodID(class_ref, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V");

            var args = new JValue[] { new JValue(p0), new JValue((int)p1) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onAccuracyChanged_Landroid_hardware_Sensor_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V"), args);
        }

        /// <summary>
        /// Built once and bound to the Java native onBind named in the Register attribute below.
        /// </summary>
        private static Delegate GetOnBind_Landroid_content_Intent_Handler()
        {
            if (cb_onBind_Landroid_content_Intent_ == null)
                cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnBind_Landroid_content_Intent_));
            return cb_onBind_Landroid_content_Intent_;
        }

        private static IntPtr n_OnBind_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed IBinder is turned into a new local reference, which Java receives as the
            // return value of onBind.
            return JNIEnv.ToLocalJniHandle(service.OnBind(intent));
        }

        /// <summary>
        /// Overrides the Android OnBind, so both managed callers and the system's Java call end up
        /// in the Java implementation unless a subclass overrides this method.
        /// </summary>
        [Register("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
        public override global::Android.OS.IBinder OnBind(Intent p0)
        {
            if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
                id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");

            var args = new JValue[] { new JValue(p0) };
            IntPtr result;
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_onBind_Landroid_content_Intent_, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), args);
            // The result is a local reference from the call; TransferLocalRef lets the wrapper
            // take it over and release it.
            return Java.Lang.Object.GetObject<IBinder>(result, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetOnLocationChanged_Landroid_location_Location_Handler()
        {
            if (cb_onLocationChanged_Landroid_location_Location_ == null)
                cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnLocationChanged_Landroid_location_Location_));
            return cb_onLocationChanged_Landroid_location_Location_;
        }

        /// <summary>
        /// Location updates delivered to the Java listener method arrive here, wrapped without
        /// taking ownership of native_p0, and go on to the virtual OnLocationChanged.
        /// </summary>
        private static void n_OnLocationChanged_Landroid_location_Location_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var location = Java.Lang.Object.GetObject<Location>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnLocationChanged(location);
        }

        /// <summary>
        /// Forwards a location to the Java onLocationChanged, using the same virtual-or-nonvirtual
        /// rule as the other wrappers.
        /// </summary>
        [Register("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
        public virtual void OnLocationChanged(Location p0)
        {
            if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
                id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID(class_ref, "onLocationChanged", "(Landroid/location/Location;)V");

            var args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onLocationChanged_Landroid_location_Location_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLocationChanged", "(Landroid/location/Location;)V"), args);
        }

        private static Delegate GetOnProviderDisabled_Ljava_lang_String_Handler()
        {
            if (cb_onProviderDisabled_Ljava_lang_String_ == null)
                cb_onProviderDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnProviderDisabled_Ljava_lang_String_));
            return cb_onProviderDisabled_Ljava_lang_String_;
        }

        private static void n_OnProviderDisabled_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The provider name is copied into a managed string; DoNotTransfer leaves the Java
            // reference owned by the caller.
            string provider = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnProviderDisabled(provider);
        }

        /// <summary>
        /// Managed strings have no Java handle, so this wrapper has to build one before calling
        /// Java.
        /// </summary>
        [Register("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler")]
        public virtual void OnProviderDisabled(String p0)
        {
            if (id_onProviderDisabled_Ljava_lang_String_ == IntPtr.Zero)
                id_onProviderDisabled_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onProviderDisabled", "(Ljava/lang/String;)V");

            // A new Java string is created for every call and released in finally, so the local
            // reference is freed whether or not the Java method throws.
            IntPtr provider = JNIEnv.NewString(p0);
            try
            {
                var args = new JValue[] { new JValue(provider) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onProviderDisabled_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onProviderDisabled", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(provider);
            }
        }

        private static Delegate GetOnProviderEnabled_Ljava_lang_String_Handler()
        {
            if (cb_onProviderEnabled_Ljava_lang_String_ == null)
                cb_onProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnProviderEnabled_Ljava_lang_String_));
            return cb_onProviderEnabled_Ljava_lang_String_;
        }

        /// <summary>
        /// Same shape as the disabled callback, routing the provider name to the virtual
        /// OnProviderEnabled.
        /// </summary>
        private static void n_OnProviderEnabled_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string provider = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnProviderEnabled(provider);
        }

        /// <summary>
        /// Mirrors OnProviderDisabled: a temporary Java string is created, passed to
        /// onProviderEnabled and deleted afterwards.
        /// </summary>
        [Register("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler")]
        public virtual void OnProviderEnabled(String p0)
        {
            if (id_onProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
                id_onProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onProviderEnabled", "(Ljava/lang/String;)V");

            IntPtr provider = JNIEnv.NewString(p0);
            try
            {
                var args = new JValue[] { new JValue(provider) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onProviderEnabled_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onProviderEnabled", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(provider);
            }
        }

        private static Delegate GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler()
        {
            if (cb_onSensorChanged_Landroid_hardware_SensorEvent_ == null)
                cb_onSensorChanged_Landroid_hardware_SensorEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnSensorChanged_Landroid_hardware_SensorEvent_));
            return cb_onSensorChanged_Landroid_hardware_SensorEvent_;
        }

        /// <summary>
        /// Sensor readings from the Java onSensorChanged arrive here; the SensorEvent wrapper does
        /// not take ownership of native_p0.
        /// </summary>
        private static void n_OnSensorChanged_Landroid_hardware_SensorEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sensorEvent = Java.Lang.Object.GetObject<SensorEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnSensorChanged(sensorEvent);
        }

        /// <summary>
        /// Passes the event object straight to Java, with no extra reference to release, unlike the
        /// string-taking wrappers.
        /// </summary>
        [Register("onSensorChanged", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler")]
        public virtual void OnSensorChanged(SensorEvent p0)
        {
            if (id_onSensorChanged_Landroid_hardware_SensorEvent_ == IntPtr.Zero)
                id_onSensorChanged_Landroid_hardware_SensorEvent_ = JNIEnv.GetMethodID(class_ref, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V");

            var args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSensorChanged_Landroid_hardware_SensorEvent_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V"), args);
        }

        private static Delegate GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler()
        {
            if (cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == null)
                cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_));
            return cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
        }

        /// <summary>
        /// Unpacks three arguments in signature order: a provider string, a status int cast to
        /// Availability, and an extras Bundle.
        /// </summary>
        private static void n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, IntPtr native_p2)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string provider = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var extras = Java.Lang.Object.GetObject<Bundle>(native_p2, JniHandleOwnership.DoNotTransfer);
            // As with SensorStatus, the cast to Availability keeps any int value, named or not.
            service.OnStatusChanged(provider, (Availability)native_p1, extras);
        }

        [Register("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
        public virtual void OnStatusChanged(String p0, [global::Android.Runtime.GeneratedEnum] Availability p1, global::Android.OS.Bundle p2)
        {
            if (id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
                id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID(class_ref, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V");

            IntPtr provider = JNIEnv.NewString(p0);
            try
            {
                // Mixes the local string reference made above, the enum as int, and the Bundle
                // passed straight through; only the string needs the cleanup in finally.
                var args = new JValue[] { new JValue(provider), new JValue((int)p1), new JValue(p2) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(provider);
            }
        }

        /// <summary>
        /// Supplies the delegate for the Java native releaseWakelock, created on first request and
        /// cached.
        /// </summary>
        private static Delegate GetReleaseWakelockHandler()
        {
            if (cb_releaseWakelock == null)
                cb_releaseWakelock = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ReleaseWakelock));
            return cb_releaseWakelock;
        }

        /// <summary>
        /// Java calls to releaseWakelock land here and are routed to the virtual ReleaseWakelock.
        /// </summary>
        private static void n_ReleaseWakelock(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<BeaconTrackerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.ReleaseWakelock();
        }

        /// <summary>
        /// The Java name is spelled releaseWakelock, unlike acquireWakeLock; the name and signature
        /// here must match the Java method exactly, or the lookup fails on the first call.
        /// </summary>
        [Register("releaseWakelock", "()V", "GetReleaseWakelockHandler")]
        public virtual void ReleaseWakelock()
        {
            if (id_releaseWakelock == IntPtr.Zero)
                id_releaseWakelock = JNIEnv.GetMethodID(class_ref, "releaseWakelock", "()V");

            // Same dispatch rule as AcquireWakeLock; the nonvirtual branch looks up the method ID
            // on each call rather than using id_releaseWakelock.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_releaseWakelock);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "releaseWakelock", "()V"));
        }
    }
}
