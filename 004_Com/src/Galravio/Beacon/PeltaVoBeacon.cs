/*
 * Lets .NET code drive a Java beacon object over JNI and lets Java call back into managed
 * subclasses. Each instance member looks up its Java method ID once against class_ref and caches
 * it in a static field. It then calls through JNIEnv, choosing virtual or non-virtual dispatch by
 * comparing GetType() with ThresholdType. Strings cross the boundary as local references that are
 * released in finally blocks, and returned objects are wrapped by GetObject. For each overridable
 * member, a handler method builds and caches a delegate to an n_ callback, which finds the managed
 * peer and invokes the virtual member. Callers get an instance from GetInstance(Context) and pass
 * constants of the nested TrackingProfile enum to StartBeacon or SetTrackingProfile.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galravio.Beacon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']"
	[global::Android.Runtime.Register ("com/galravio/beacon/PeltaVoBeacon", DoNotGenerateAcw=true)]
	public partial class PeltaVoBeacon : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the resolved JNI class reference and stays zero until class_ref is first read.
		/// Every member below that needs the class shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the stored reference afterwards.
		/// FindClass writes its result through the ref argument into java_class_handle, so later
		/// reads skip the lookup. Every method ID in this class is looked up against this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/beacon/PeltaVoBeacon", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the non-virtual branch of each instance call
		/// below targets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the instance members. Equality means the object is a plain
		/// PeltaVoBeacon wrapper; any other type means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PeltaVoBeacon); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument tells the base class whether
		/// it takes over the given reference. No public constructor is declared, so callers obtain
		/// instances through GetInstance.
		/// </summary>
		protected PeltaVoBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java-to-managed callback delegate for getDeviceName. It stays null until its
		/// handler method first runs and is reused after that.
		/// </summary>
		static Delegate cb_getDeviceName;
		/// <summary>
		/// The same kind of delegate cache, here for the setDeviceName callback.
		/// </summary>
		static Delegate cb_setDeviceName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the third argument of the Register attribute on the DeviceName
		/// getter, which is how it is found. It builds the delegate once through
		/// JNINativeWrapper.CreateDelegate and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceName);
			return cb_getDeviceName;
		}

		/// <summary>
		/// Java reaches this entry point when a managed override of DeviceName must answer
		/// getDeviceName. It receives the JNI environment and the Java this reference, maps them
		/// back to the managed peer, and returns the property value as a Java string handle.
		/// </summary>
		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so the peer
			// lookup does not free it.
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString builds a Java string from the managed value, and that handle
			// becomes the method's return value on the Java side.
			return JNIEnv.NewString (__this.DeviceName);
		}

		/// <summary>
		/// Registered the same way for setDeviceName. It builds its delegate on the first call and
		/// caches it.
		/// </summary>
		static Delegate GetSetDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceName_Ljava_lang_String_ == null)
				cb_setDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceName_Ljava_lang_String_);
			return cb_setDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java-side setDeviceName on a managed subclass lands here. The Java string is turned
		/// into a managed string and handed to the virtual DeviceName setter, so any override runs.
		/// </summary>
		static void n_SetDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted with DoNotTransfer because the argument reference belongs to the Java call
			// frame, not to this method.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method IDs for the getter and the setter. Zero means not yet looked up, and
		/// each accessor fills in its own ID on first use.
		/// </summary>
		static IntPtr id_getDeviceName;
		static IntPtr id_setDeviceName_Ljava_lang_String_;
		/// <summary>
		/// Presents the Java getDeviceName/setDeviceName pair as one virtual property. Overriding
		/// it in a subclass also redirects Java callers through the two handlers above.
		/// </summary>
		public virtual unsafe string DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='getDeviceName' and count(parameter)=0]"
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				// A method ID stays valid while its class is loaded, so it is looked up once and
				// reused. The signature "()Ljava/lang/String;" means no arguments and a String
				// result.
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
				// Non-virtual dispatch guard. When the object is exactly PeltaVoBeacon, a normal
				// virtual JNI call is enough. When it is a managed subclass, the Java side may
				// route the call back into a managed override. The non-virtual call against
				// ThresholdClass pins it to the Java implementation, so an override calling
				// base.DeviceName does not loop back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='setDeviceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDeviceName", "(Ljava/lang/String;)V", "GetSetDeviceName_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceName", "(Ljava/lang/String;)V");
				// The managed string becomes a new Java string local reference that must be
				// released after the call. The finally block below does that even when the Java
				// method throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot on the stack carries the string handle. The buffer lives
					// only until this accessor returns, which covers the duration of the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the same virtual-versus-non-virtual choice as the getter. In the
					// non-virtual branch the method ID is looked up from ThresholdClass on each
					// call rather than taken from the cached field.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDeviceName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference keeps repeated sets from accumulating local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDeviceStatus callback. DeviceStatus has no setter, so only
		/// this one delegate exists for it.
		/// </summary>
		static Delegate cb_getDeviceStatus;
#pragma warning disable 0169
		/// <summary>
		/// Builds the int-returning callback delegate once and then reuses it.
		/// </summary>
		static Delegate GetGetDeviceStatusHandler ()
		{
			if (cb_getDeviceStatus == null)
				cb_getDeviceStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceStatus);
			return cb_getDeviceStatus;
		}

		/// <summary>
		/// Returns the managed DeviceStatus value straight to Java. An int needs no conversion or
		/// reference cleanup.
		/// </summary>
		static int n_GetDeviceStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDeviceStatus, looked up on the first read.
		/// </summary>
		static IntPtr id_getDeviceStatus;
		/// <summary>
		/// Read-only view of the Java getDeviceStatus result. The meaning of the numbers is defined
		/// on the Java side.
		/// </summary>
		public virtual int DeviceStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='getDeviceStatus' and count(parameter)=0]"
			[Register ("getDeviceStatus", "()I", "GetGetDeviceStatusHandler")]
			get {
				// The signature "()I" means no arguments and an int result.
				if (id_getDeviceStatus == IntPtr.Zero)
					id_getDeviceStatus = JNIEnv.GetMethodID (class_ref, "getDeviceStatus", "()I");
				// CallIntMethod returns the Java int as is, so unlike the string getter there is
				// nothing to convert or free.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDeviceStatus);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceStatus", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getNotificationIcon callback.
		/// </summary>
		static Delegate cb_getNotificationIcon;
		/// <summary>
		/// Delegate cache for the setNotificationIcon callback.
		/// </summary>
		static Delegate cb_setNotificationIcon_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getNotificationIcon callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetGetNotificationIconHandler ()
		{
			if (cb_getNotificationIcon == null)
				cb_getNotificationIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNotificationIcon);
			return cb_getNotificationIcon;
		}

		/// <summary>
		/// Hands the managed NotificationIcon value back to Java as a plain int.
		/// </summary>
		static int n_GetNotificationIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NotificationIcon;
		}

		/// <summary>
		/// Builds the setNotificationIcon callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetSetNotificationIcon_IHandler ()
		{
			if (cb_setNotificationIcon_I == null)
				cb_setNotificationIcon_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNotificationIcon_I);
			return cb_setNotificationIcon_I;
		}

		/// <summary>
		/// Passes the int argument from Java unchanged into the virtual NotificationIcon setter.
		/// </summary>
		static void n_SetNotificationIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotificationIcon = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getNotificationIcon and setNotificationIcon, each resolved on its first
		/// use.
		/// </summary>
		static IntPtr id_getNotificationIcon;
		static IntPtr id_setNotificationIcon_I;
		/// <summary>
		/// Int property backed by getNotificationIcon/setNotificationIcon on the Java object.
		/// </summary>
		public virtual unsafe int NotificationIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='getNotificationIcon' and count(parameter)=0]"
			[Register ("getNotificationIcon", "()I", "GetGetNotificationIconHandler")]
			get {
				if (id_getNotificationIcon == IntPtr.Zero)
					id_getNotificationIcon = JNIEnv.GetMethodID (class_ref, "getNotificationIcon", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNotificationIcon);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotificationIcon", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='setNotificationIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNotificationIcon", "(I)V", "GetSetNotificationIcon_IHandler")]
			set {
				// The signature "(I)V" means one int argument and no result.
				if (id_setNotificationIcon_I == IntPtr.Zero)
					id_setNotificationIcon_I = JNIEnv.GetMethodID (class_ref, "setNotificationIcon", "(I)V");
				// A single stack slot holds the int. No local reference is created, so this setter
				// needs no try/finally, unlike the DeviceName setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setNotificationIcon_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotificationIcon", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isShowNotification callback.
		/// </summary>
		static Delegate cb_isShowNotification;
		/// <summary>
		/// Delegate cache for the setShowNotification callback.
		/// </summary>
		static Delegate cb_setShowNotification_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the boolean getter callback once and reuses it.
		/// </summary>
		static Delegate GetIsShowNotificationHandler ()
		{
			if (cb_isShowNotification == null)
				cb_isShowNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowNotification);
			return cb_isShowNotification;
		}

		/// <summary>
		/// Returns the managed ShowNotification flag to Java; the delegate type declares a bool
		/// result.
		/// </summary>
		static bool n_IsShowNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowNotification;
		}

		/// <summary>
		/// Builds the boolean setter callback once and reuses it.
		/// </summary>
		static Delegate GetSetShowNotification_ZHandler ()
		{
			if (cb_setShowNotification_Z == null)
				cb_setShowNotification_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowNotification_Z);
			return cb_setShowNotification_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the virtual ShowNotification setter.
		/// </summary>
		static void n_SetShowNotification_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowNotification = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isShowNotification and setShowNotification. The getter follows the Java "is"
		/// prefix for booleans, and both IDs stay zero until first use.
		/// </summary>
		static IntPtr id_isShowNotification;
		static IntPtr id_setShowNotification_Z;
		/// <summary>
		/// Boolean property over isShowNotification and setShowNotification, with signatures "()Z"
		/// and "(Z)V".
		/// </summary>
		public virtual unsafe bool ShowNotification {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='isShowNotification' and count(parameter)=0]"
			[Register ("isShowNotification", "()Z", "GetIsShowNotificationHandler")]
			get {
				if (id_isShowNotification == IntPtr.Zero)
					id_isShowNotification = JNIEnv.GetMethodID (class_ref, "isShowNotification", "()Z");
				// CallBooleanMethod yields the Java boolean as a managed bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowNotification);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowNotification", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='setShowNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowNotification", "(Z)V", "GetSetShowNotification_ZHandler")]
			set {
				if (id_setShowNotification_Z == IntPtr.Zero)
					id_setShowNotification_Z = JNIEnv.GetMethodID (class_ref, "setShowNotification", "(Z)V");
				// The flag travels to Java in one stack JValue built from the bool.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowNotification_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowNotification", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isStarted callback.
		/// </summary>
		static Delegate cb_isStarted;
		/// <summary>
		/// Delegate cache for the setStarted callback.
		/// </summary>
		static Delegate cb_setStarted_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isStarted callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		/// <summary>
		/// Returns the managed Started value to Java.
		/// </summary>
		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Started;
		}

		/// <summary>
		/// Builds the setStarted callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetSetStarted_ZHandler ()
		{
			if (cb_setStarted_Z == null)
				cb_setStarted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStarted_Z);
			return cb_setStarted_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the virtual Started setter.
		/// </summary>
		static void n_SetStarted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Started = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isStarted and setStarted, each resolved on first use.
		/// </summary>
		static IntPtr id_isStarted;
		static IntPtr id_setStarted_Z;
		/// <summary>
		/// Boolean property over isStarted and setStarted. Assigning it calls the Java setter
		/// directly and does not go through StartBeacon or StopBeacon.
		/// </summary>
		public virtual unsafe bool Started {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "GetIsStartedHandler")]
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStarted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStarted", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='setStarted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStarted", "(Z)V", "GetSetStarted_ZHandler")]
			set {
				if (id_setStarted_Z == IntPtr.Zero)
					id_setStarted_Z = JNIEnv.GetMethodID (class_ref, "setStarted", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStarted_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStarted", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getDeviceInfo callback.
		/// </summary>
		static Delegate cb_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action taking the JNI environment, this, the listener handle and the int,
		/// once.
		/// </summary>
		static Delegate GetGetDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_IHandler ()
		{
			if (cb_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I == null)
				cb_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_GetDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I);
			return cb_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I;
		}

		/// <summary>
		/// Java arrives here when getDeviceInfo is overridden in managed code. The listener handle
		/// is wrapped as IDeviceInfoListener and passed, with the int, to the virtual
		/// GetDeviceInfo.
		/// </summary>
		static void n_GetDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject maps the Java listener reference to a managed interface wrapper without
			// taking ownership of the reference.
			global::Com.Galravio.Beacon.Listeners.IDeviceInfoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.Listeners.IDeviceInfoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetDeviceInfo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDeviceInfo, resolved on the first call.
		/// </summary>
		static IntPtr id_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='getDeviceInfo' and count(parameter)=2 and parameter[1][@type='com.galravio.beacon.listeners.DeviceInfoListener'] and parameter[2][@type='int']]"
		[Register ("getDeviceInfo", "(Lcom/galravio/beacon/listeners/DeviceInfoListener;I)V", "GetGetDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_IHandler")]
		public virtual unsafe void GetDeviceInfo (global::Com.Galravio.Beacon.Listeners.IDeviceInfoListener p0, int p1)
		{
			// The void signature means this call returns no value to the caller; the listener
			// argument is the only object handed to Java.
			if (id_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I == IntPtr.Zero)
				id_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "(Lcom/galravio/beacon/listeners/DeviceInfoListener;I)V");
			// Slot 0 holds the listener and slot 1 the int, matching
			// "(Lcom/galravio/beacon/listeners/DeviceInfoListener;I)V".
			JValue* __args = stackalloc JValue [2];
			// A JValue built from the listener carries its existing Java handle. No new local
			// reference is made, so nothing is freed afterwards, unlike the string arguments
			// elsewhere.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch guard as DeviceName: a managed subclass is pinned to the Java
			// implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getDeviceInfo_Lcom_galravio_beacon_listeners_DeviceInfoListener_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceInfo", "(Lcom/galravio/beacon/listeners/DeviceInfoListener;I)V"), __args);
		}

		/// <summary>
		/// Static method ID for getInstance. Static methods are looked up with GetStaticMethodID
		/// rather than GetMethodID.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/galravio/beacon/PeltaVoBeacon;", "")]
		public static unsafe global::Com.Galravio.Beacon.PeltaVoBeacon GetInstance (global::Android.Content.Context p0)
		{
			// Static methods cannot be overridden, so GetInstance has no ThresholdType check and
			// no callback handler; the Register attribute's handler name is empty.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/galravio/beacon/PeltaVoBeacon;");
			// The Context goes into one stack slot as a Java object handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallStaticObjectMethod invokes getInstance on the class itself. The returned local
			// reference goes to GetObject with TransferLocalRef, so the wrapper takes ownership
			// and the caller frees nothing.
			global::Com.Galravio.Beacon.PeltaVoBeacon __ret = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getTrackingProfile callback.
		/// </summary>
		static Delegate cb_getTrackingProfile;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getTrackingProfile callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetGetTrackingProfileHandler ()
		{
			if (cb_getTrackingProfile == null)
				cb_getTrackingProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingProfile);
			return cb_getTrackingProfile;
		}

		/// <summary>
		/// Returns a managed override's TrackingProfile to Java. ToLocalJniHandle turns the wrapper
		/// into a local reference that Java can receive as the return value.
		/// </summary>
		static IntPtr n_GetTrackingProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTrackingProfile ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTrackingProfile, resolved on the first call.
		/// </summary>
		static IntPtr id_getTrackingProfile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='getTrackingProfile' and count(parameter)=0]"
		[Register ("getTrackingProfile", "()Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;", "GetGetTrackingProfileHandler")]
		public virtual unsafe global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile GetTrackingProfile ()
		{
			// In the signature, "$" marks TrackingProfile as a class nested in PeltaVoBeacon,
			// which is how JNI names nested classes.
			if (id_getTrackingProfile == IntPtr.Zero)
				id_getTrackingProfile = JNIEnv.GetMethodID (class_ref, "getTrackingProfile", "()Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;");
			try {
				// Either branch yields a fresh local reference. GetObject takes it over with
				// TransferLocalRef and wraps it as a TrackingProfile.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (JNIEnv.CallObjectMethod  (Handle, id_getTrackingProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackingProfile", "()Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the reStartBeacon callback.
		/// </summary>
		static Delegate cb_reStartBeacon;
#pragma warning disable 0169
		/// <summary>
		/// Builds the reStartBeacon callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetReStartBeaconHandler ()
		{
			if (cb_reStartBeacon == null)
				cb_reStartBeacon = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReStartBeacon);
			return cb_reStartBeacon;
		}

		/// <summary>
		/// Forwards a Java reStartBeacon call on a managed subclass to the virtual ReStartBeacon.
		/// </summary>
		static void n_ReStartBeacon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReStartBeacon ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for reStartBeacon, resolved on the first call.
		/// </summary>
		static IntPtr id_reStartBeacon;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='reStartBeacon' and count(parameter)=0]"
		[Register ("reStartBeacon", "()V", "GetReStartBeaconHandler")]
		public virtual unsafe void ReStartBeacon ()
		{
			// The signature "()V" has no arguments and no result, so no argument buffer is
			// allocated.
			if (id_reStartBeacon == IntPtr.Zero)
				id_reStartBeacon = JNIEnv.GetMethodID (class_ref, "reStartBeacon", "()V");
			try {
				// Uses the same dispatch guard as the other instance members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reStartBeacon);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reStartBeacon", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the registerDevice callback.
		/// </summary>
		static Delegate cb_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action taking an int and two handles, once, and reuses it.
		/// </summary>
		static Delegate GetRegisterDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_Handler ()
		{
			if (cb_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_ == null)
				cb_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RegisterDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_);
			return cb_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_;
		}

		/// <summary>
		/// Java's registerDevice on a managed subclass arrives here. The int passes through as is,
		/// the string is turned into a managed string, and the listener is wrapped as
		/// IRegisterDeviceListener before the virtual RegisterDevice is called.
		/// </summary>
		static void n_RegisterDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the string reference with Java's call frame.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galravio.Beacon.Listeners.IRegisterDeviceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.Listeners.IRegisterDeviceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDevice (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerDevice, resolved on the first call.
		/// </summary>
		static IntPtr id_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='registerDevice' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galravio.beacon.listeners.RegisterDeviceListener']]"
		[Register ("registerDevice", "(ILjava/lang/String;Lcom/galravio/beacon/listeners/RegisterDeviceListener;)V", "GetRegisterDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_Handler")]
		public virtual unsafe void RegisterDevice (int p0, string p1, global::Com.Galravio.Beacon.Listeners.IRegisterDeviceListener p2)
		{
			if (id_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_ == IntPtr.Zero)
				id_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_ = JNIEnv.GetMethodID (class_ref, "registerDevice", "(ILjava/lang/String;Lcom/galravio/beacon/listeners/RegisterDeviceListener;)V");
			// Only the string needs a new local reference; the int and the listener go in as they
			// are. That is why only native_p1 is released in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order int, String, listener must match
				// "(ILjava/lang/String;Lcom/galravio/beacon/listeners/RegisterDeviceListener;)V".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Uses the same dispatch guard as the other instance members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerDevice_ILjava_lang_String_Lcom_galravio_beacon_listeners_RegisterDeviceListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerDevice", "(ILjava/lang/String;Lcom/galravio/beacon/listeners/RegisterDeviceListener;)V"), __args);
			} finally {
				// Runs whether the Java call returned or threw, so the string reference never
				// outlives this method.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the setTrackingProfile callback.
		/// </summary>
		static Delegate cb_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setTrackingProfile callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetSetTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_Handler ()
		{
			if (cb_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ == null)
				cb_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_);
			return cb_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_;
		}

		/// <summary>
		/// Wraps the incoming enum reference as a TrackingProfile and passes it to the virtual
		/// SetTrackingProfile.
		/// </summary>
		static void n_SetTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTrackingProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTrackingProfile, resolved on the first call.
		/// </summary>
		static IntPtr id_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='setTrackingProfile' and count(parameter)=1 and parameter[1][@type='com.galravio.beacon.PeltaVoBeacon.TrackingProfile']]"
		[Register ("setTrackingProfile", "(Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;)V", "GetSetTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_Handler")]
		public virtual unsafe void SetTrackingProfile (global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile p0)
		{
			if (id_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ == IntPtr.Zero)
				id_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ = JNIEnv.GetMethodID (class_ref, "setTrackingProfile", "(Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;)V");
			// One slot holds the enum constant's Java handle. Constants come from
			// TrackingProfile.Hybrid, People, Vehicle, ValueOf or Values.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same dispatch guard as the other instance members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTrackingProfile_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackingProfile", "(Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the startBeacon callback.
		/// </summary>
		static Delegate cb_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the startBeacon callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetStartBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_Handler ()
		{
			if (cb_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ == null)
				cb_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_);
			return cb_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_;
		}

		/// <summary>
		/// Wraps the Java enum argument and forwards it to the virtual StartBeacon.
		/// </summary>
		static void n_StartBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartBeacon (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startBeacon, resolved on the first call.
		/// </summary>
		static IntPtr id_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='startBeacon' and count(parameter)=1 and parameter[1][@type='com.galravio.beacon.PeltaVoBeacon.TrackingProfile']]"
		[Register ("startBeacon", "(Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;)V", "GetStartBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_Handler")]
		public virtual unsafe void StartBeacon (global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile p0)
		{
			if (id_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ == IntPtr.Zero)
				id_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_ = JNIEnv.GetMethodID (class_ref, "startBeacon", "(Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;)V");
			// StartBeacon takes the same TrackingProfile argument type as SetTrackingProfile,
			// passed in one stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startBeacon_Lcom_galravio_beacon_PeltaVoBeacon_TrackingProfile_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startBeacon", "(Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the stopBeacon callback.
		/// </summary>
		static Delegate cb_stopBeacon;
#pragma warning disable 0169
		/// <summary>
		/// Builds the stopBeacon callback delegate on the first call and caches it.
		/// </summary>
		static Delegate GetStopBeaconHandler ()
		{
			if (cb_stopBeacon == null)
				cb_stopBeacon = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopBeacon);
			return cb_stopBeacon;
		}

		/// <summary>
		/// Forwards a Java stopBeacon call on a managed subclass to the virtual StopBeacon.
		/// </summary>
		static void n_StopBeacon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Beacon.PeltaVoBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopBeacon ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopBeacon, resolved on the first call.
		/// </summary>
		static IntPtr id_stopBeacon;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon']/method[@name='stopBeacon' and count(parameter)=0]"
		[Register ("stopBeacon", "()V", "GetStopBeaconHandler")]
		public virtual unsafe void StopBeacon ()
		{
			// Like reStartBeacon, "()V" needs no argument buffer.
			if (id_stopBeacon == IntPtr.Zero)
				id_stopBeacon = JNIEnv.GetMethodID (class_ref, "stopBeacon", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopBeacon);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopBeacon", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']"
		[global::Android.Runtime.Register ("com/galravio/beacon/PeltaVoBeacon$TrackingProfile", DoNotGenerateAcw=true)]
		public sealed partial class TrackingProfile : global::Java.Lang.Enum
		{
			/// <summary>
			/// The nested enum's own cached class handle, kept apart from PeltaVoBeacon's. The
			/// class_ref below fills it on first use.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves "com/galravio/beacon/PeltaVoBeacon$TrackingProfile". Every field and method
			/// lookup in this nested class uses this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galravio/beacon/PeltaVoBeacon$TrackingProfile", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum's own class, used as ThresholdClass for this wrapper type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns TrackingProfile; the class is sealed, so GetType() always equals this value.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TrackingProfile); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot build a TrackingProfile. Instances
			/// arrive only as wrappers around existing Java constants.
			/// </summary>
			internal TrackingProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static field ID for HYBRID; it stays zero until Hybrid is first read.
			/// </summary>
			static IntPtr HYBRID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/field[@name='HYBRID']"
			[Register ("HYBRID")]
			public static global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile Hybrid {
				// Each read fetches the static field again and wraps the returned reference. Only
				// the field ID is cached, not the constant itself.
				get {
					if (HYBRID_jfieldId == IntPtr.Zero)
						HYBRID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HYBRID", "Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HYBRID_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// wrapper, so nothing is left to release here.
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached static field ID for PEOPLE, zero until People is first read.
			/// </summary>
			static IntPtr PEOPLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/field[@name='PEOPLE']"
			[Register ("PEOPLE")]
			public static global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile People {
				// Follows the same pattern as Hybrid: look up the field ID once, then fetch and
				// wrap the constant on every read.
				get {
					if (PEOPLE_jfieldId == IntPtr.Zero)
						PEOPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PEOPLE", "Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PEOPLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached static field ID for VEHICLE, zero until Vehicle is first read.
			/// </summary>
			static IntPtr VEHICLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/field[@name='VEHICLE']"
			[Register ("VEHICLE")]
			public static global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile Vehicle {
				// Follows the same pattern as Hybrid and People, against the VEHICLE field.
				get {
					if (VEHICLE_jfieldId == IntPtr.Zero)
						VEHICLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VEHICLE", "Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VEHICLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID of the Java instance field _sValue, whose type descriptor "I" marks it as an int.
			/// </summary>
			static IntPtr _sValue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/field[@name='_sValue']"
			[Register ("_sValue")]
			protected int SValue {
				// Reads the int directly from this constant's Java field, bypassing any Java
				// method. The getter and the setter share one cached ID.
				get {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					return JNIEnv.GetIntField (Handle, _sValue_jfieldId);
				}
				// Writes the int straight into the Java field. Java enum constants are single
				// shared objects, so the new value is seen by every holder of that constant.
				set {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					JNIEnv.SetField (Handle, _sValue_jfieldId, value);
				}
			}

			/// <summary>
			/// Method ID for getValue, resolved on first read.
			/// </summary>
			static IntPtr id_getValue;
			/// <summary>
			/// Protected read of the Java getValue result. What the number means is set by the Java
			/// enum.
			/// </summary>
			protected int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					// Calls getValue virtually, with no ThresholdType check. TrackingProfile is
					// sealed, so no managed subclass can exist that would need the non-virtual
					// path.
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				}
			}

			/// <summary>
			/// Static method ID for the enum's valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;", "")]
			public static unsafe global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;");
				// The name becomes a Java string local reference, which the finally block below
				// releases.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches the exact constant name. ValueOf("PEOPLE")
					// returns the same constant that People reads, while a name that matches no
					// constant makes Java throw.
					global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile __ret = global::Java.Lang.Object.GetObject<global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the name string whether valueOf returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for the enum's values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.beacon']/class[@name='PeltaVoBeacon$TrackingProfile']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;", "")]
			public static unsafe global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galravio/beacon/PeltaVoBeacon$TrackingProfile;");
				// values() returns a Java array of every constant in declaration order. GetArray
				// turns it into a managed TrackingProfile[], and TransferLocalRef lets it release
				// the array reference.
				return (global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galravio.Beacon.PeltaVoBeacon.TrackingProfile));
			}

		}
	}
}
#pragma warning restore 1591
