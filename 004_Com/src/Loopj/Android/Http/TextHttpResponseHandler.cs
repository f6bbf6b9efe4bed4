/*
 * Adds text-body callbacks on top of the byte-array handler. The byte-array onSuccess and
 * onFailure become concrete overrides that call the Java class's own implementation through JNI.
 * The string overloads are abstract and are reached from Java through the same
 * delegate-and-register scheme as the base class. A subclass therefore implements only the string
 * callbacks, while the byte variants run the Java code.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	[global::Android.Runtime.Register ("com/loopj/android/http/TextHttpResponseHandler", DoNotGenerateAcw=true)]
	public abstract class TextHttpResponseHandler : global::Com.Loopj.Android.Http.AsyncHttpResponseHandler {
		/// <summary>
		/// Hidden with new so this class looks up its own Java class rather than the base's;
		/// ThresholdClass below returns it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/TextHttpResponseHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextHttpResponseHandler); }
		}

		protected TextHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID looked up on the first call and reused afterwards.
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		[Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
		public override unsafe void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, byte[] p2, Java.Lang.Throwable p3)
		{
			if (id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V");
			// Managed arrays are copied into fresh Java arrays for the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Four JValue slots on the stack, one per Java parameter in signature order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// An exact TextHttpResponseHandler calls virtually; for a managed subclass, a
				// virtual call on its Java object could dispatch back into the managed override,
				// so the Java class's implementation is called non-virtually instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V"), __args);
			} finally {
				// In finally so the Java arrays' contents return to the managed arrays and the
				// local references are freed even if the Java call throws; a null argument has
				// nothing to copy or free.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached like the failure method ID and filled on the first OnSuccess.
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "")]
		public override unsafe void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_arrayB == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;[B)V");
			// Null arrays also go through NewArray; the finally block only copies and frees the
			// non-null ones.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Same virtual or non-virtual choice as OnFailure; the non-virtual path looks its
				// method ID up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSuccess_IarrayLorg_apache_http_Header_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(I[Lorg/apache/http/Header;[B)V"), __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java's string onFailure, made once and kept.
		/// </summary>
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Com.Loopj.Android.Http.TextHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.TextHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			// The Java string becomes a managed string; only the header array needs copying back,
			// since strings are immutable.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p3 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload of the byte-array OnFailure, told apart by its string third parameter;
		/// subclasses implement this one.
		/// </summary>
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public abstract void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, string p2, Java.Lang.Throwable p3);

#pragma warning disable 0169
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
		}

		static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Loopj.Android.Http.TextHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.TextHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			// The body is converted as in the failure path before the override runs.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete subclass must supply the text success callback.
		/// </summary>
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Handler")]
		public abstract void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, string p2);
	}
}
