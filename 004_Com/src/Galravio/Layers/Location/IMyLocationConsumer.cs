/*
 * Carries a location-update callback between Java and .NET. The callback takes an Android Location
 * and the provider that produced it. IMyLocationConsumerInvoker wraps a Java implementation: calls
 * from .NET pack both arguments into a JValue array and invoke the Java method through a method ID
 * that is cached after the first lookup. When Java calls a .NET implementation, the static n_
 * method turns the three raw handles into managed wrappers and forwards the call. There is no
 * event-style implementor here; .NET code implements the interface directly.
 */
using System;
using Android.Locations;
using Android.Runtime;

namespace Com.Galravio.Layers.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationConsumer']"
	[Register ("com/galravio/layers/location/IMyLocationConsumer", DoNotGenerateAcw=true)]
	public partial interface IMyLocationConsumer : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationConsumer']/method[@name='onLocationChanged' and count(parameter)=2 and parameter[1]/@type='android.location.Location' and parameter[2]/@type='com.galravio.layers.location.IMyLocationProvider']"
		[Register ("onLocationChanged", "(Landroid/location/Location;Lcom/galravio/layers/location/IMyLocationProvider;)V", "GetOnLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_Handler:Com.Galravio.Layers.Location.IMyLocationConsumerInvoker, WelviRia")]
		void OnLocationChanged (Android.Locations.Location p0, IMyLocationProvider p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IMyLocationConsumer']"
	[Register ("com/galravio/layers/location/IMyLocationConsumer", DoNotGenerateAcw=true)]
	internal class IMyLocationConsumerInvoker : Java.Lang.Object, IMyLocationConsumer {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galravio/layers/location/IMyLocationConsumer");

		IntPtr class_ref;

		/// <summary>
		/// The long name is built from the Java method signature, so each overload gets its own
		/// cached delegate and method ID.
		/// </summary>
		static Delegate cb_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_;
		IntPtr id_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IMyLocationConsumerInvoker); }
		}

		public static IMyLocationConsumer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMyLocationConsumer> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galravio.layers.location.IMyLocationConsumer"));
			return handle;
		}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IMyLocationConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) (this)).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

		static Delegate GetOnLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_ == null)
				cb_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_);
			return cb_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_;
		}

		static void n_OnLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galravio.Layers.Location.IMyLocationConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IMyLocationConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both argument handles belong to the Java caller, so they are wrapped with
			// DoNotTransfer; the provider handle is resolved as the interface, which can give an
			// invoker when Java passes its own implementation.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galravio.Layers.Location.IMyLocationProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IMyLocationProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0, p1);
		}

		public unsafe void OnLocationChanged (global::Android.Locations.Location p0, global::Com.Galravio.Layers.Location.IMyLocationProvider p1)
		{
			// The JNI signature string must match the Java declaration exactly, or GetMethodID
			// will not find the method.
			if (id_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_ == IntPtr.Zero)
				id_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;Lcom/galravio/layers/location/IMyLocationProvider;)V");
			// The arguments live on the stack for the length of the call only, and their order
			// must follow the signature: Location first, then the provider.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_, __args);
		}

	}
}
