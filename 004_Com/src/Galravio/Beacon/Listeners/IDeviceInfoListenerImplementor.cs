/*
 * Lets managed code call a Java object that implements DeviceInfoListener through the
 * IDeviceInfoListener interface, and lets Java reach managed implementations through the static n_
 * callbacks. The constructor checks the handle against the interface class before wrapping it. It
 * then keeps a global reference to the object's own class in class_ref, which ThresholdClass
 * returns and which every method-ID lookup uses. Dispose releases that reference. Outgoing calls
 * cache their method IDs per instance and dispatch virtually.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galravio.Beacon.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.beacon.listeners']/interface[@name='DeviceInfoListener']"
	[global::Android.Runtime.Register ("com/galravio/beacon/listeners/DeviceInfoListener", DoNotGenerateAcw=true)]
	internal class IDeviceInfoListenerInvoker : global::Java.Lang.Object, IDeviceInfoListener {

		/// <summary>
		/// Reference to the interface class, found once when the type is first used. Only Validate
		/// uses it, for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galravio/beacon/listeners/DeviceInfoListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDeviceInfoListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor. It is kept per instance because different objects may implement the
		/// interface with different classes.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the handle typed as IDeviceInfoListener.
		/// transfer decides who owns the reference afterwards.
		/// </summary>
		public static new IDeviceInfoListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeviceInfoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface is rejected with an InvalidCastException that names its actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galravio.beacon.listeners.DeviceInfoListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceInfoListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference for later calls, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetOnDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_Handler ()
		{
			if (cb_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_ == null)
				cb_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_);
			return cb_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_;
		}

		/// <summary>
		/// On the Java-to-managed path, native__this is wrapped as IDeviceInfoListener and the
		/// argument as DeviceInfo, neither wrapper owning its reference, and then the managed
		/// implementation is called.
		/// </summary>
		static void n_OnDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDeviceInfoListener __this = global::Java.Lang.Object.GetObject<Com.Galravio.Beacon.Listeners.IDeviceInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Galravio.Beacon.Model.DeviceInfo p0 = global::Java.Lang.Object.GetObject<Com.Galravio.Beacon.Model.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeviceInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is looked up against this object's class_ref, not the
		/// interface.
		/// </summary>
		IntPtr id_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_;
		public unsafe void OnDeviceInfo (Com.Galravio.Beacon.Model.DeviceInfo? p0)
		{
			if (id_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_ == IntPtr.Zero)
				id_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_ = JNIEnv.GetMethodID (class_ref, "onDeviceInfo", "(Lcom/galravio/beacon/model/DeviceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual call with no ThresholdType check, so the Java object's own
			// onDeviceInfo runs.
			JNIEnv.CallVoidMethod  (Handle, id_onDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_, __args);
		}

		static Delegate cb_onError_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_IILjava_lang_String_Handler ()
		{
			if (cb_onError_IILjava_lang_String_ == null)
				cb_onError_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnError_IILjava_lang_String_);
			return cb_onError_IILjava_lang_String_;
		}

		static void n_OnError_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IDeviceInfoListener __this = global::Java.Lang.Object.GetObject<Com.Galravio.Beacon.Listeners.IDeviceInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message is converted to a managed string and passed on with the two ints
			// unchanged.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onError_IILjava_lang_String_;
		public unsafe void OnError (int p0, int p1, string? p2)
		{
			if (id_onError_IILjava_lang_String_ == IntPtr.Zero)
				id_onError_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(IILjava/lang/String;)V");
			// The message becomes a Java local reference for the call and is deleted after the
			// call returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onError_IILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
