/*
 * Wraps a Java object that implements RegisterDeviceListener so managed code can call it through
 * IRegisterDeviceListener, and gives Java static n_ callbacks into managed implementations. The
 * handle is validated against the interface class before the base constructor keeps it. A global
 * reference to the object's runtime class is then held in class_ref for method-ID lookups and
 * ThresholdClass until Dispose frees it. Each outgoing call converts its string argument to a Java
 * local reference, calls virtually, and deletes the reference afterwards.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galravio.Beacon.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.beacon.listeners']/interface[@name='RegisterDeviceListener']"
	[global::Android.Runtime.Register ("com/galravio/beacon/listeners/RegisterDeviceListener", DoNotGenerateAcw=true)]
	internal class IRegisterDeviceListenerInvoker : global::Java.Lang.Object, IRegisterDeviceListener {

		/// <summary>
		/// Interface class reference, found when the type is first used. Validate uses it to check
		/// the instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galravio/beacon/listeners/RegisterDeviceListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRegisterDeviceListenerInvoker); }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete class. It is zero again
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the handle typed as IRegisterDeviceListener. transfer decides ownership of the
		/// reference.
		/// </summary>
		public static new IRegisterDeviceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRegisterDeviceListener> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor stores it, and throws InvalidCastException
		/// with the real Java class name when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galravio.beacon.listeners.RegisterDeviceListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeroes it, so a repeated Dispose does not
		/// delete it twice, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRegisterDeviceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame. A global copy is
			// kept and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRegistration_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRegistration_Ljava_lang_String_Handler ()
		{
			if (cb_onRegistration_Ljava_lang_String_ == null)
				cb_onRegistration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRegistration_Ljava_lang_String_);
			return cb_onRegistration_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, converts the Java string, and calls the
		/// managed OnRegistration.
		/// </summary>
		static void n_OnRegistration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRegisterDeviceListener __this = global::Java.Lang.Object.GetObject<Com.Galravio.Beacon.Listeners.IRegisterDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRegistration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, since it is resolved against this object's class_ref.
		/// </summary>
		IntPtr id_onRegistration_Ljava_lang_String_;
		public unsafe void OnRegistration (string? p0)
		{
			if (id_onRegistration_Ljava_lang_String_ == IntPtr.Zero)
				id_onRegistration_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRegistration", "(Ljava/lang/String;)V");
			// The string argument becomes a local Java reference for the virtual call and is
			// deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRegistration_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onError_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_IILjava_lang_String_Handler ()
		{
			if (cb_onError_IILjava_lang_String_ == null)
				cb_onError_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnError_IILjava_lang_String_);
			return cb_onError_IILjava_lang_String_;
		}

		/// <summary>
		/// Forwards the two ints unchanged together with the converted message string.
		/// </summary>
		static void n_OnError_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IRegisterDeviceListener __this = global::Java.Lang.Object.GetObject<Com.Galravio.Beacon.Listeners.IRegisterDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onError_IILjava_lang_String_;
		public unsafe void OnError (int p0, int p1, string? p2)
		{
			if (id_onError_IILjava_lang_String_ == IntPtr.Zero)
				id_onError_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(IILjava/lang/String;)V");
			// Uses the same pattern as OnRegistration: the message is created as a local
			// reference, used in the third JValue slot, and then deleted.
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
