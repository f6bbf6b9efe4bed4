/*
 * Forwards managed calls to a Java DistanceListener object through JNI. OnResult turns the managed
 * list into a local Java ArrayList handle, packs it with the int into an argument array and calls
 * onResult on the wrapped handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galravio.Apis.Distance
{
	[global::Android.Runtime.RegisterAttribute ("com/galravio/apis/distance/DistanceListener", DoNotGenerateAcw = true)]
	internal class DistanceListenerInvoker : DistanceListener
	{
		public DistanceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up lazily on the first call and then shared by every instance, since the field is
		/// static.
		/// </summary>
		static IntPtr id_onResult_ILjava_util_ArrayList_;
		[Android.Runtime.RegisterAttribute ("onResult", "(ILjava/util/ArrayList;)V", "GetOnResult_ILjava_util_ArrayList_Handler")]
		public override unsafe void OnResult (int p0, global::System.Collections.Generic.IList<global::Com.Galravio.Apis.Distance.Distance> p1)
		{
			if (id_onResult_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_onResult_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onResult", "(ILjava/util/ArrayList;)V");
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Distance.Distance>.ToLocalJniHandle (p1);
			try {
				// Slots follow the "(ILjava/util/ArrayList;)V" signature order: the int first,
				// then the list handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onResult_ILjava_util_ArrayList_, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference to the converted list
				// is always released.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DistanceListenerInvoker); }
		}
	}
}
