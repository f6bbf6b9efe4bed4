/*
 * Binds a Java location-source interface to .NET in both directions. It has a last-known-location
 * getter, a start method that takes an IMyLocationConsumer and returns a bool, and a stop method.
 * IMyLocationProviderInvoker forwards .NET calls to a Java implementation over JNI, caching one
 * method ID per member on first use, under the wrapped object's global class reference. The static
 * n_ methods serve the other direction: Java calls them with raw handles, and they resolve the
 * managed provider and consumer, run the .NET member, and convert any result back into a JNI
 * value.
 */
using System;
using Android.Locations;
using Android.Runtime;

namespace Com.Galravio.Layers.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationProvider']"
	[Register ("com/galravio/layers/location/IMyLocationProvider", DoNotGenerateAcw=true)]
	public partial interface IMyLocationProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationProvider']/method[@name='getLastKnownLocation' and count(parameter)=0]"
		Android.Locations.Location LastKnownLocation {
			// The Java getter getLastKnownLocation is bound as a read-only .NET property, so the
			// Register attribute sits on the get accessor rather than on a method.
			[Register ("getLastKnownLocation", "()Landroid/location/Location;", "GetGetLastKnownLocationHandler:Com.Galravio.Layers.Location.IMyLocationProviderInvoker, WelviRia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationProvider']/method[@name='startLocationProvider' and count(parameter)=1 and parameter[1]/@type='com.galravio.layers.location.IMyLocationConsumer']"
		[Register ("startLocationProvider", "(Lcom/galravio/layers/location/IMyLocationConsumer;)Z", "GetStartLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_Handler:Com.Galravio.Layers.Location.IMyLocationProviderInvoker, WelviRia")]
		bool StartLocationProvider (IMyLocationConsumer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationProvider']/method[@name='stopLocationProvider' and count(parameter)=0]"
		[Register ("stopLocationProvider", "()V", "GetStopLocationProviderHandler:Com.Galravio.Layers.Location.IMyLocationProviderInvoker, WelviRia")]
		void StopLocationProvider ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationProvider']"
	[Register ("com/galravio/layers/location/IMyLocationProvider", DoNotGenerateAcw=true)]
	internal class IMyLocationProviderInvoker : Java.Lang.Object, IMyLocationProvider {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galravio/layers/location/IMyLocationProvider");

		IntPtr class_ref;

		static Delegate cb_getLastKnownLocation;
		IntPtr id_getLastKnownLocation;
		static Delegate cb_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_;
		IntPtr id_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_;
		static Delegate cb_stopLocationProvider;
		IntPtr id_stopLocationProvider;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IMyLocationProviderInvoker); }
		}

		public static IMyLocationProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMyLocationProvider> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galravio.layers.location.IMyLocationProvider"));
			return handle;
		}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IMyLocationProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) (this)).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

		static Delegate GetGetLastKnownLocationHandler ()
		{
			if (cb_getLastKnownLocation == null)
				cb_getLastKnownLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastKnownLocation);
			return cb_getLastKnownLocation;
		}

		static IntPtr n_GetLastKnownLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Layers.Location.IMyLocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IMyLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects an object reference it can own as its return value, so the managed
			// Location is handed back as a fresh local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.LastKnownLocation);
		}

		public unsafe global::Android.Locations.Location LastKnownLocation {
			get {
				if (id_getLastKnownLocation == IntPtr.Zero)
					id_getLastKnownLocation = JNIEnv.GetMethodID (class_ref, "getLastKnownLocation", "()Landroid/location/Location;");
				// CallObjectMethod returns a local reference owned by this code; TransferLocalRef
				// passes it to the wrapper, which then releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLastKnownLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetStartLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_Handler ()
		{
			if (cb_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_ == null)
				cb_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_StartLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_);
			return cb_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_;
		}

		/// <summary>
		/// Returns a plain bool through the native wrapper; the signature's trailing Z is the JNI
		/// boolean type.
		/// </summary>
		static bool n_StartLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Layers.Location.IMyLocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IMyLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galravio.Layers.Location.IMyLocationConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IMyLocationConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result passes through unchanged, so the bool the .NET provider returns is what
			// Java receives.
			bool __ret = __this.StartLocationProvider (p0);
			return __ret;
		}

		public unsafe bool StartLocationProvider (global::Com.Galravio.Layers.Location.IMyLocationConsumer p0)
		{
			if (id_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_ == IntPtr.Zero)
				id_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_ = JNIEnv.GetMethodID (class_ref, "startLocationProvider", "(Lcom/galravio/layers/location/IMyLocationConsumer;)Z");
			// One slot holds the consumer; a .NET consumer is passed as the handle of its Java
			// peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod converts the Java boolean result; nothing else in this wrapper
			// reads or checks that value.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_startLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_, __args);
			return __ret;
		}

		static Delegate GetStopLocationProviderHandler ()
		{
			if (cb_stopLocationProvider == null)
				cb_stopLocationProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLocationProvider);
			return cb_stopLocationProvider;
		}

		static void n_StopLocationProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Layers.Location.IMyLocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IMyLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLocationProvider ();
		}

		/// <summary>
		/// The stop method takes no consumer, so it relies on the Java object to know which
		/// consumer it is feeding.
		/// </summary>
		public unsafe void StopLocationProvider ()
		{
			if (id_stopLocationProvider == IntPtr.Zero)
				id_stopLocationProvider = JNIEnv.GetMethodID (class_ref, "stopLocationProvider", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stopLocationProvider);
		}

	}
}
