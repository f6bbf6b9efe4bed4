/*
 * Lets managed subclasses receive the Java handler's onSuccess and onFailure callbacks. Each
 * Register attribute names a static getter that gives the runtime a delegate. When Java calls the
 * method, the delegate converts the JNI arguments to managed objects, invokes the abstract
 * override, then copies the arrays back. The class has no logic of its own, so subclasses supply
 * both callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	[global::Android.Runtime.Register ("com/loopj/android/http/AsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	public abstract class AsyncHttpResponseHandler : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/AsyncHttpResponseHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AsyncHttpResponseHandler); }
		}

		protected AsyncHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused, so every Java call shares one delegate.
		/// </summary>
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_);
			return cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point for Java's onFailure: p0 passes through as an int, and the headers, body and
		/// Throwable arrive as JNI references.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer: these references belong to the caller, so the wrappers must not
			// release them.
			Com.Loopj.Android.Http.AsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.AsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			// Copies the Java byte array into a new managed array; a null reference gives null,
			// which the checks below rely on.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			Java.Lang.Throwable p3 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's override; if it throws, the copy-back below does not
			// run.
			__this.OnFailure (p0, p1, p2, p3);
			// Writes the managed arrays back so any element changes the override made reach the
			// Java arrays; skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third string is the connector, the getter the runtime calls to bind this Java method
		/// to a managed override.
		/// </summary>
		[Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler")]
		public abstract void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, byte[] p2, Java.Lang.Throwable p3);

#pragma warning disable 0169
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_arrayB == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_arrayB);
			return cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		}

		/// <summary>
		/// Same conversion as the failure path, minus the Throwable.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Loopj.Android.Http.AsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.AsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnSuccess (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		[Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler")]
		public abstract void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, byte[] p2);
	}
}
