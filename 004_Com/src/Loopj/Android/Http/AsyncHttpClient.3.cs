/*
 * Exposes several Java methods of the HTTP client to managed code over JNI: four overloads of
 * head, the static isInputStreamGZIPCompressed check, newAsyncHttpRequest, and the Java-to-managed
 * callback for patch. Each outward wrapper works the same way. It resolves and caches a Java
 * method ID, turns strings and arrays into local JNI references, packs the arguments into a stack
 * array in signature order, calls Java, wraps the returned handle and frees its own local
 * references in a finally block. Overridable methods also have a Get...Handler connector that
 * builds and caches a delegate over an n_ method, and Java calls that method when a managed
 * subclass overrides the Java one. The id_ and cb_ static fields are shared caches, filled lazily
 * on first use.
 */
using System;
using Android.Runtime;
using Com.Loopj.Android.Http;

namespace Com.Loopj.Android.Http {
	public partial class AsyncHttpClient {
		/// <summary>
		/// The attribute maps this overload to the Java head method with this JNI signature, in
		/// which L...; names an object type. The third argument names the connector that supplies
		/// the callback delegate when a managed subclass overrides the method.
		/// </summary>
		[Register ("head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Head (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface p2)
		{
			// The method ID is looked up only once. IntPtr.Zero in the static field means it is
			// not resolved yet, and every later call reuses the cached ID instead of paying for
			// another JNI lookup.
			if (id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// A managed string cannot be passed to Java as it is, so a Java string is created as a
			// local reference. The finally block deletes it even when the Java call throws, so
			// local references do not pile up on this thread.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots must follow the order of the JNI signature: context, URL string,
				// handler. stackalloc keeps the array on the stack for the duration of the call,
				// with no heap allocation.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// When the runtime type is exactly the bound type, a normal virtual call lets Java
				// dispatch to its own overrides. For a managed subclass, the call goes
				// nonvirtually to the implementation in ThresholdClass. A virtual call there would
				// reach the subclass override through the n_ callback, and an override that calls
				// base.Head would then loop back here without end.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef hands the returned local reference to the RequestHandle
				// wrapper, so this method does not delete it.
				return __ret;
			} finally {
				// Only the string reference is created here. p0 and p2 are passed by the handles
				// of their existing wrappers, so nothing else is released.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This overload adds a header array and request parameters. The [ in the signature marks
		/// the Header argument as a Java array.
		/// </summary>
		[Register ("head", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetHead_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Head (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Com.Loopj.Android.Http.RequestParams p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4)
		{
			const string __id = "head.(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;";
			if (id_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "head", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed header array is copied into a new Java array that is held as a local
			// reference. The finally block copies it back and releases it.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Five slots, in signature order: context, URL, header array, params, handler.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// The dispatch rule is the same as in the first overload. Only the virtual branch
				// uses the cached method ID; the nonvirtual branch looks the ID up against
				// ThresholdClass on every call.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Java may change array elements during the call, so they are copied back into p2
				// before the local reference is deleted. When p2 is null, no array is copied or
				// deleted here.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// This is the connector named in the Register attribute of the five-argument overload. It
		/// wraps n_Head in a delegate only once and keeps it in the cb_ field, so each call returns
		/// the same instance and it stays referenced while native code can invoke it. The Func
		/// lists seven IntPtr inputs (JNI environment, the Java this, five arguments) followed by
		/// the IntPtr result.
		/// </summary>
		static Delegate GetHead_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java calls this entry point when it invokes head on an object whose managed class
		/// overrides the five-argument overload. The return value is a raw handle that Java
		/// receives as the RequestHandle.
		/// </summary>
		static IntPtr n_Head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// DoNotTransfer is used because the incoming handles belong to the Java caller's
			// frame, so the wrappers made here must not delete them.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array. Any changes the override makes go
			// to that copy and must be written back after the call.
			global::Org.Apache.Http.IHeader[] p2 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Com.Loopj.Android.Http.RequestParams p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed override runs with the unwrapped arguments. ToLocalJniHandle then gives
			// Java a new local reference to the Java object behind the returned wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Head (p0, p1, p2, p3, p4));
			// Managed edits to the header array are written back into the Java array so the Java
			// caller sees them. This mirrors the copy-back in the outward overload.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		/// <summary>
		/// This overload takes a URL, request parameters and a handler, with no context or headers.
		/// </summary>
		[Register ("head", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetHead_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Head (string p0, global::Com.Loopj.Android.Http.RequestParams p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface p2)
		{
			const string __id = "head.(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;";
			if (id_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "head", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Here the URL is the first Java argument, so its string reference fills slot 0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// The dispatch follows the same rule: a virtual call for the exact bound type,
				// otherwise a nonvirtual call on ThresholdClass so that a managed override is not
				// entered again.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The string reference is deleted whether the call returns or throws. The params
				// and handler wrappers are only borrowed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The Func lists five IntPtr inputs (environment, this, three arguments) and an IntPtr
		/// result. The delegate is cached so that it is created once and kept alive.
		/// </summary>
		static Delegate GetHead_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		static IntPtr n_Head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Each raw handle is wrapped without taking ownership, because the Java caller still
			// owns these references.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// A new local reference to the result is returned for Java to use.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Head (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// The shortest head overload takes only a URL and a response handler.
		/// </summary>
		[Register ("head", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetHead_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Head (string p0, global::Com.Loopj.Android.Http.IResponseHandlerInterface p1)
		{
			const string __id = "head.(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;";
			if (id_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "head", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: the local string reference, then the handler's existing handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// The same split applies: a virtual call when the instance is exactly the bound
				// type, and a nonvirtual call on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetHead_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			// The delegate is built only on the first request. The Func has four IntPtr inputs
			// (environment, this, URL, handler) and an IntPtr result.
			if (cb_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		static IntPtr n_Head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// All three incoming handles are borrowed from the Java frame, so DoNotTransfer leaves
			// their release to Java.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			// This calls whichever managed override the instance has, then converts the returned
			// wrapper into a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Head (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The third Register argument is empty because a static method cannot be overridden, so it
		/// has no connector and no n_ callback. Z in the signature is the Java boolean result.
		/// </summary>
		[Register ("isInputStreamGZIPCompressed", "(Ljava/io/PushbackInputStream;)Z", "")]
		public static unsafe bool IsInputStreamGZIPCompressed (global::Java.IO.PushbackInputStream p0)
		{
			const string __id = "isInputStreamGZIPCompressed.(Ljava/io/PushbackInputStream;)Z";
			// Static methods are resolved with GetStaticMethodID; an instance method ID would not
			// identify them.
			if (id_isInputStreamGZIPCompressed_Ljava_io_PushbackInputStream_ == IntPtr.Zero)
				id_isInputStreamGZIPCompressed_Ljava_io_PushbackInputStream_ = JNIEnv.GetStaticMethodID (class_ref, "isInputStreamGZIPCompressed", "(Ljava/io/PushbackInputStream;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The call targets class_ref rather than an instance handle, and there is no
				// ThresholdType check because nothing is dispatched virtually. The boolean comes
				// back as a plain value, so there is no reference to release.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isInputStreamGZIPCompressed_Ljava_io_PushbackInputStream_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// This is the connector for newAsyncHttpRequest. The Func has eight IntPtr inputs
		/// (environment, this, six arguments) and an IntPtr result, and the delegate is cached in
		/// its cb_ field.
		/// </summary>
		static Delegate GetNewAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_Handler ()
		{
			if (cb_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ == null)
				cb_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_);
			return cb_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_;
		}

		/// <summary>
		/// Java reaches a managed override of the protected newAsyncHttpRequest through this
		/// callback. The six parameters are unwrapped in signature order.
		/// </summary>
		static IntPtr n_NewAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Impl.Client.DefaultHttpClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Protocol.IHttpContext p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.IHttpUriRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			// p3 is the only string argument, so it is read with JNIEnv.GetString into a managed
			// copy rather than wrapped with GetObject.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p5 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The override's AsyncHttpRequest is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewAsyncHttpRequest (p0, p1, p2, p3, p4, p5));
			return __ret;
		}

		/// <summary>
		/// The method is protected and virtual, and its Register connector ties a managed override
		/// to the n_ callback above, so Java-side code that calls newAsyncHttpRequest reaches that
		/// override.
		/// </summary>
		[Register ("newAsyncHttpRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/AsyncHttpRequest;", "GetNewAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_Handler")]
		protected virtual unsafe global::Com.Loopj.Android.Http.AsyncHttpRequest NewAsyncHttpRequest (global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0, global::Org.Apache.Http.Protocol.IHttpContext p1, global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2, string p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4, global::Android.Content.Context p5)
		{
			const string __id = "newAsyncHttpRequest.(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/AsyncHttpRequest;";
			if (id_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ == IntPtr.Zero)
				id_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "newAsyncHttpRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/AsyncHttpRequest;");
			// The string argument needs a local reference. The finally block below releases it.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Six slots in signature order. Only slot 3 holds a reference created here; the
				// rest carry handles of existing wrappers.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				global::Com.Loopj.Android.Http.AsyncHttpRequest __ret;
				// An exact bound type calls Java virtually. A managed subclass calls the
				// ThresholdClass implementation nonvirtually so that base calls from its override
				// do not recurse.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpRequest> (JNIEnv.CallObjectMethod  (Handle, id_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newAsyncHttpRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/AsyncHttpRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The string reference is released on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// This is the connector for the patch overload that takes context, URL, params and
		/// handler. Its Func has six IntPtr inputs and an IntPtr result, and the delegate is
		/// created once and cached.
		/// </summary>
		static Delegate GetPatch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		static IntPtr n_Patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// All four arguments and this are wrapped without taking ownership, and the URL is
			// copied into a managed string.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			// This calls the managed Patch overload with the same four parameters and returns its
			// result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Patch (p0, p1, p2, p3));
			return __ret;
		}
	}
}
