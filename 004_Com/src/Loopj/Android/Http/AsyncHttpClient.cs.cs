/*
 * Exposes the Java HTTP client's get, head, getURI and getUrlWithQueryString methods to C# by
 * calling them through JNI, and lets Java calls to the overridable ones reach C# overrides. Each
 * instance wrapper looks up its JNI method ID on first use and keeps it in a static id_ field. It
 * then turns strings and arrays into JNI local references, packs the arguments into a stack
 * buffer, makes a virtual or non-virtual call, wraps the returned handle, and frees its local
 * references in a finally block. Each n_ method runs the other way: the connector named in the
 * Register attribute builds and caches a delegate to it in a cb_ field. Java calls that delegate
 * with raw handles, which are wrapped, passed to the managed virtual method, and returned as a new
 * local handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Loopj.Android.Http
{
	public partial class AsyncHttpClient : global::Java.Lang.Object {

		/// <summary>
		/// Calls Java get with a context, URL string, header array, request params and response
		/// handler, and returns the Java request handle as a managed RequestHandle; the attribute
		/// binds this overload to that exact JNI signature and names the connector used to route
		/// Java calls into a C# override.
		/// </summary>
		[Register ("get", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Get (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Com.Loopj.Android.Http.RequestParams p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4)
		{
			// Looks up the method ID once and keeps it in the static field; later calls skip
			// GetMethodID, and a repeated lookup from a racing thread just stores the same ID
			// again.
			if (id_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "get", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// The managed string becomes a Java string local reference, which must be released
			// after the call or it occupies a slot in the JNI local reference table.
			var native_p1 = JNIEnv.NewString (p1);
			// The managed header array is turned into a Java array local reference so the Java
			// method can read its elements.
			var native_p2 = JNIEnv.NewArray (p2);
			// The conversions happen before the try, so the finally block always has both
			// references to release, even when the Java call throws.
			try {
				// One JValue per parameter, in the signature's order; the buffer lives on the
				// stack, so no heap allocation is needed for each call.
				JValue* __args = stackalloc JValue [5];
				// Java-backed objects are passed through their own handles, while the string and
				// array use the local references created above.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// An exact ThresholdType instance is dispatched virtually, so Java picks the
				// implementation. A managed subclass instead gets a non-virtual call to
				// ThresholdClass's own method, so that a C# override calling base reaches the Java
				// code rather than being routed back into itself. That non-virtual branch looks up
				// its method ID again on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference whether the call returned or threw; the returned
				// handle needs no release here because TransferLocalRef hands it to the wrapper.
				JNIEnv.DeleteLocalRef (native_p1);
				// When a managed array was passed, the Java array's elements are copied back into
				// it so that changes Java made are visible to the caller, and then its local
				// reference is freed.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Connector for the HttpEntity overload of get, returning one shared delegate built on
		/// first request and reused afterwards. The Func has seven IntPtr inputs (JNI env, this,
		/// five arguments) and an IntPtr result, matching the n_ method's shape.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Entry point when Java calls this get overload on an object with a managed peer: it wraps
		/// every raw handle, calls the managed virtual Get so any C# override runs, and hands the
		/// result back as a JNI handle.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// DoNotTransfer leaves the incoming references owned by the calling JNI frame, so the
			// wrappers must not delete them.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context _p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string _p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The entity arrives as a plain object handle and is wrapped through the IHttpEntity
			// interface type.
			global::Org.Apache.Http.IHttpEntity _p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
			string _p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface _p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to receive, since the
			// managed wrapper keeps its own reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (_p0, _p1, _p2, _p3, _p4));
			return __ret;
		}

		/// <summary>
		/// Calls Java get with a context, URL, request entity, content-type string and response
		/// handler; unlike the header overload, it has no array and so nothing to copy back.
		/// </summary>
		[Register ("get", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Get (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHttpEntity p2, string p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4)
		{
			// Same lazy method ID cache as the other overloads, keyed to this five-argument
			// signature.
			if (id_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "get", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Both string arguments become separate local references, and each one is released in
			// the finally block.
			var native_p1 = JNIEnv.NewString (p1);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				// Slots follow the signature: context, URL, entity, content string, handler.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Same dispatch rule as the header overload: virtual for an exact ThresholdType
				// instance, non-virtual through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The two string references are released independently, so neither one stays live
				// after the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Connector for the three-argument get overload; its Func has five IntPtr inputs (env,
		/// this, three arguments) and an IntPtr result.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed bridge for get with a URL, params and handler: it wraps the handles
		/// without taking ownership and calls the managed virtual so overrides take effect.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string _p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams _p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface _p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (_p0, _p1, _p2));
			return __ret;
		}

		/// <summary>
		/// Calls Java get with only a URL, request params and response handler, without a context.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetGet_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Get (string p0, global::Com.Loopj.Android.Http.RequestParams p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface p2)
		{
			// The method ID is cached the first time this overload runs.
			if (id_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// The URL is the only argument that needs conversion; the params and handler already
			// have Java handles.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots for URL, params and handler, in that order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Subclass instances take the non-virtual branch so that a base call from a C#
				// override reaches the Java method.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the URL reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for the two-argument get overload; it caches one delegate whose Func takes
		/// env, this and two arguments.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Bridge for Java calls to get with a URL and handler, forwarding them to the managed
		/// virtual Get.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string _p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface _p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The RequestHandle from the managed method goes back to Java as a local handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (_p0, _p1));
			return __ret;
		}

		/// <summary>
		/// The smallest get overload, taking a URL string and a response handler.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetGet_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Get (string p0, global::Com.Loopj.Android.Http.IResponseHandlerInterface p1)
		{
			if (id_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: the converted URL, then the handler handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Virtual call for an exact ThresholdType instance, and a non-virtual call to
				// ThresholdClass's method for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for getURI, so a C# override of GetURI can be reached when Java calls getURI.
		/// </summary>
		static Delegate GetGetURI_Ljava_lang_String_Handler ()
		{
			if (cb_getURI_Ljava_lang_String_ == null)
				cb_getURI_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURI_Ljava_lang_String_);
			return cb_getURI_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for getURI: it wraps the string argument, calls the managed
		/// GetURI and returns the URI as a local handle.
		/// </summary>
		static IntPtr n_GetURI_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string _p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetURI (_p0));
			return __ret;
		}

		/// <summary>
		/// Calls Java getURI on a URL string and returns the java.net.URI as a managed wrapper; it
		/// is protected, so it can be overridden but not called from outside the class hierarchy.
		/// </summary>
		[Register ("getURI", "(Ljava/lang/String;)Ljava/net/URI;", "GetGetURI_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Net.URI GetURI (string p0)
		{
			if (id_getURI_Ljava_lang_String_ == IntPtr.Zero)
				id_getURI_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURI", "(Ljava/lang/String;)Ljava/net/URI;");
			// The URL string becomes a local reference that the finally block releases.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Java.Net.URI __ret;
				// The returned URI handle is adopted by the wrapper through TransferLocalRef, so
				// it is not deleted separately.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (JNIEnv.CallObjectMethod  (Handle, id_getURI_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getURI", "(Ljava/lang/String;)Ljava/net/URI;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static call that builds a URL with a query string from a flag, a URL and request params.
		/// Its connector name is empty and it has no n_ bridge, so it cannot be overridden from C#.
		/// </summary>
		[Register ("getUrlWithQueryString", "(ZLjava/lang/String;Lcom/loopj/android/http/RequestParams;)Ljava/lang/String;", "")]
		public static unsafe string GetUrlWithQueryString (bool p0, string p1, global::Com.Loopj.Android.Http.RequestParams p2)
		{
			// Static methods need GetStaticMethodID instead of GetMethodID; the ID is cached the
			// same way.
			if (id_getUrlWithQueryString_ZLjava_lang_String_Lcom_loopj_android_http_RequestParams_ == IntPtr.Zero)
				id_getUrlWithQueryString_ZLjava_lang_String_Lcom_loopj_android_http_RequestParams_ = JNIEnv.GetStaticMethodID (class_ref, "getUrlWithQueryString", "(ZLjava/lang/String;Lcom/loopj/android/http/RequestParams;)Ljava/lang/String;");
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				// The bool is passed as the Java boolean that the Z in the signature calls for.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Calls the static method directly on class_ref, with no threshold check because
				// there is no instance to dispatch on. The returned Java string is read into a
				// managed string and its local reference is released through TransferLocalRef.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUrlWithQueryString_ZLjava_lang_String_Lcom_loopj_android_http_RequestParams_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the four-argument head overload; its Func takes env, this and four
		/// argument handles and returns a handle.
		/// </summary>
		static Delegate GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Bridge for Java calls to head with a context, URL, params and handler; it wraps each
		/// handle without taking ownership and runs the managed virtual Head.
		/// </summary>
		static IntPtr n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context _p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string _p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams _p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface _p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Head (_p0, _p1, _p2, _p3));
			return __ret;
		}

		/// <summary>
		/// Calls Java head with a context, URL, request params and response handler, returning the
		/// request handle.
		/// </summary>
		[Register ("head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Head (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.RequestParams p2, global::Com.Loopj.Android.Http.IResponseHandlerInterface p3)
		{
			if (id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots, in signature order: context, URL, params, handler.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Same dispatch choice as get: virtual for an exact ThresholdType instance,
				// non-virtual through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the URL reference whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the three-argument head overload, taking context, URL and handler; the
		/// delegate is built once and cached in its cb_ field.
		/// </summary>
		static Delegate GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed bridge for head without params: it wraps the context, URL and handler
		/// and calls the managed three-argument Head.
		/// </summary>
		static IntPtr n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context _p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string _p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface _p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The returned RequestHandle is turned into a local handle for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Head (_p0, _p1, _p2));
			return __ret;
		}
	}
}
