/*
 * Managed handle for the Java RequestHandle class with no callable members; it lets managed code
 * receive and keep references to such objects.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	[global::Android.Runtime.Register ("com/loopj/android/http/RequestHandle", DoNotGenerateAcw=true)]
	public class RequestHandle : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/RequestHandle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestHandle); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected RequestHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
