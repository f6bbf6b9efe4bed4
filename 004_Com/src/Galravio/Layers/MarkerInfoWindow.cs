/*
 * Wraps the Java class com/galravio/layers/MarkerInfoWindow for .NET through JNI, exposing its
 * Marker field "c" as the property C and its (int, MapView) constructor. The class reference,
 * field ID and constructor ID are looked up on first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Layers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.layers']/class[@name='MarkerInfoWindow']"
	[global::Android.Runtime.Register ("com/galravio/layers/MarkerInfoWindow", DoNotGenerateAcw=true)]
	public class MarkerInfoWindow : global::Com.Galravio.Layers.BasicInfoWindow {
		/// <summary>
		/// Stays zero until C is first read or written; the getter and setter share it.
		/// </summary>
		static IntPtr c_jfieldId;

		[Register ("c")]
		protected global::Com.Galravio.Layers.Marker C {
			get {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Lcom/galravio/layers/Marker;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, c_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Marker> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Lcom/galravio/layers/Marker;");
				// The local reference made for value is deleted in finally, so a failing SetField
				// leaves no leaked reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, c_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it after that.
				return JNIEnv.FindClass ("com/galravio/layers/MarkerInfoWindow", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerInfoWindow); }
		}

		/// <summary>
		/// Wraps an existing Java object, taking the handle as transfer directs.
		/// </summary>
		protected MarkerInfoWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_ILcom_galravio_MapView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galravio.layers']/class[@name='MarkerInfoWindow']/constructor[@name='MarkerInfoWindow' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galravio.MapView']]"
		[Register (".ctor", "(ILcom/galravio/MapView;)V", "")]
		public unsafe MarkerInfoWindow (int p0, global::Com.Galravio.MapView p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means a Java instance already exists, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ILcom/galravio/MapView;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets an instance of its own Java type, built from the same
			// signature and arguments.
			if (GetType () != typeof (MarkerInfoWindow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_ILcom_galravio_MapView_ == IntPtr.Zero)
				id_ctor_ILcom_galravio_MapView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/galravio/MapView;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_galravio_MapView_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_galravio_MapView_, __args);
		}
	}
}
