/*
 * Exposes the Java AsyncHttpClient delete and get overloads to managed code, and lets Java calls
 * to them reach managed overrides. Each public method caches a JNI method ID, converts strings and
 * arrays into JNI local references, and packs the arguments into a stack array in signature order.
 * It then calls into Java and wraps any returned object as a RequestHandle. Each Get...Handler
 * method lazily builds and caches a delegate over its n_ method. The n_ method turns raw JNI
 * handles back into managed objects and calls the matching virtual method on the managed instance.
 * The ThresholdType check chooses between a virtual and a nonvirtual Java call, so a managed
 * subclass that calls base does not loop back into its own override.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http
{
	public partial class AsyncHttpClient : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='delete' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.Header[]'] and parameter[4][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetDelete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Delete (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Com.Loopj.Android.Http.IResponseHandlerInterface p3)
		{
			// The method ID is looked up on class_ref only on the first call, with IntPtr.Zero
			// marking an empty cache, and later calls reuse it. The signature string must match
			// the Java declaration exactly, or GetMethodID cannot find the method.
			if (id_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "delete", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// The managed string becomes a JNI local reference owned by this method. The finally
			// block releases it, so it is freed even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed header array is copied into a new Java array, which is also a local
			// reference owned here. The Java method works on this copy, not on p2 itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// Everything after the conversions sits inside try, so the local references made above
			// are always released.
			try {
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Four slots, one per Java parameter, filled in signature order: Context, String,
				// Header[], ResponseHandlerInterface. The stack block needs no freeing and lasts
				// only for this call.
				JValue* __args = stackalloc JValue [4];
				// Arguments that are already Java peers, such as the Context and the handler, are
				// passed through their own handles. Only the string and the array needed
				// conversion.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// When the runtime type is exactly the bound type, a normal virtual JNI call lets
				// Java dispatch to any Java override. For a managed subclass, the nonvirtual call
				// on ThresholdClass makes a base call reach the Java implementation, instead of
				// being routed back into the subclass override.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject with TransferLocalRef takes ownership of the local reference that Java
				// returned, so no separate release is needed for it.
				return __ret;
			} finally {
				// Runs on both the return path and the exception path.
				JNIEnv.DeleteLocalRef (native_p1);
				// The array is copied back and released only when one was passed in. With a null
				// p2, only the string reference is freed.
				if (p2 != null) {
					// Copies the Java array's elements back into p2 before the reference is
					// dropped, so any element the Java side replaced is visible to the caller.
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// This is the connector named in the Register attribute of the five-parameter Delete
		/// below. It supplies the delegate used as that Java method's native implementation. The
		/// delegate is built once and kept in the cb_ field, so every later request returns the
		/// same instance.
		/// </summary>
		static Delegate GetDelete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			// The Func has eight type arguments: seven IntPtr inputs (JNI environment, the Java
			// this, and the five Java arguments) plus an IntPtr result. These match n_Delete's
			// parameter list exactly.
			if (cb_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for the five-parameter delete. It wraps each raw handle, calls the
		/// virtual Delete on the managed instance so that an override runs, and returns the result
		/// as a JNI handle.
		/// </summary>
		static IntPtr n_Delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// DoNotTransfer is used for every incoming handle because those references belong to
			// the Java caller, and the wrappers must not release them.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings. p1 and p3 are separate copies with no
			// tie back to Java.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the returned RequestHandle,
			// which the Java side then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (p0, p1, p2, p3, p4));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='delete' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.HttpEntity'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetDelete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Delete (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHttpEntity p2, string p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4)
		{
			// The ID for this five-parameter signature is cached separately from the other delete
			// overloads, since each signature resolves to a different Java method.
			if (id_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "delete", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Two strings are converted, giving two owned local references, and both are released
			// in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Five slots, indices 0 to 4. For example, a call Delete(a, b, c, d, e) puts the
				// converted handles for b and d at slots 1 and 3, and a, c and e go in their own
				// handles at 0, 2 and 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// Same dispatch rule as the other overloads. The nonvirtual branch looks up its
				// method ID on ThresholdClass on every call instead of using the cached ID.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// There is no array in this overload, so cleanup only drops the two string
				// references and nothing is copied back.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Connector for the three-parameter delete. The Action has five IntPtr inputs
		/// (environment, this, and three arguments) and no result, because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_Handler ()
		{
			if (cb_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_ == null)
				cb_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_);
			return cb_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_;
		}

		/// <summary>
		/// Java-to-managed entry for the void delete. The string and the two Java objects are
		/// wrapped without taking ownership, then the managed virtual Delete runs, and nothing is
		/// returned to Java.
		/// </summary>
		static void n_Delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.AsyncHttpResponseHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpResponseHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method means a managed subclass override, not only the
			// bound implementation, handles calls that start in Java.
			__this.Delete (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='delete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.http.RequestParams'] and parameter[3][@type='com.loopj.android.http.AsyncHttpResponseHandler']]"
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/AsyncHttpResponseHandler;)V", "GetDelete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_Handler")]
		public virtual unsafe void Delete (string p0, global::Com.Loopj.Android.Http.RequestParams p1, global::Com.Loopj.Android.Http.AsyncHttpResponseHandler p2)
		{
			// This signature ends in V for void, so the cached ID is used with the void call
			// helpers below.
			if (id_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/AsyncHttpResponseHandler;)V");
			// Only p0 needs conversion. The RequestParams and the response handler already have
			// Java handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The void helpers CallVoidMethod and CallNonvirtualVoidMethod are used, so there
				// is no result to wrap. The threshold rule is the same as in the object-returning
				// overloads.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/AsyncHttpResponseHandler;)V"), __args);
			} finally {
				// Frees the single string reference whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for the two-parameter delete. Its Func has five type arguments: environment,
		/// this, two arguments, and the IntPtr result.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-parameter delete. It wraps the string and the handler,
		/// calls the managed virtual Delete, and returns the RequestHandle as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a fresh local reference, and the incoming
			// references are left to the caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetDelete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Delete (string p0, global::Com.Loopj.Android.Http.IResponseHandlerInterface p1)
		{
			// Cached ID for the two-parameter delete, looked up on class_ref only while the field
			// is still IntPtr.Zero.
			if (id_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Two slots: the converted string at index 0 and the handler's own handle at index
				// 1, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The virtual path uses the cached ID. The subclass path resolves the method on
				// ThresholdClass so that base calls do not recurse.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='endEntityViaReflection' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpEntity']]"
		[global::Android.Runtime.Register ("endEntityViaReflection", "(Lorg/apache/http/HttpEntity;)V", "")]
		public static unsafe void EndEntityViaReflection (global::Org.Apache.Http.IHttpEntity p0)
		{
			// This Java method is static, so its ID comes from GetStaticMethodID and the call goes
			// to class_ref itself, with no instance and no threshold choice. Its Register
			// attribute has an empty connector, so no Java-to-managed callback is set up for it.
			if (id_endEntityViaReflection_Lorg_apache_http_HttpEntity_ == IntPtr.Zero)
				id_endEntityViaReflection_Lorg_apache_http_HttpEntity_ = JNIEnv.GetStaticMethodID (class_ref, "endEntityViaReflection", "(Lorg/apache/http/HttpEntity;)V");
			// One slot for the entity. No string or array is converted, so there is no local
			// reference to free and no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_endEntityViaReflection_Lorg_apache_http_HttpEntity_, __args);
		}

		/// <summary>
		/// Connector for the four-parameter get. Its Func has seven type arguments: six IntPtr
		/// inputs (environment, this, four arguments) and the result.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for the four-parameter get. It mirrors the delete entries: wrap
		/// without ownership, call the virtual Get, and return a new local reference.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override of Get answer calls that start in Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2, p3));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='get' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.http.RequestParams'] and parameter[4][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.Register ("get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Get (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.RequestParams p2, global::Com.Loopj.Android.Http.IResponseHandlerInterface p3)
		{
			// Cached ID for the four-parameter get, which takes Context, String, RequestParams and
			// ResponseHandlerInterface.
			if (id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Only the string is converted here. The Context, RequestParams and handler travel as
			// their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The exact-type check decides between virtual dispatch through the cached ID and
				// a nonvirtual call resolved on ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the one converted string. The returned handle was already taken over by
				// GetObject.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the three-parameter get. Its Func has six type arguments, which are five
		/// inputs plus the IntPtr result.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-parameter get, taking a Context, a string and a
		/// handler.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The RequestHandle from the managed Get is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='get' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.Register ("get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Get (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface p2)
		{
			// Cached ID for the three-parameter get, kept apart from the four- and five-parameter
			// forms.
			if (id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Three slots in signature order: Context, converted string, handler.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// As in the other instance methods, only an exact ThresholdType match uses the
				// cached ID for a virtual call.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the five-parameter get with a header array. Its Func has eight type
		/// arguments: seven inputs plus the result.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for the get with headers. It is the only callback here that
		/// converts an array, and it writes changes to that array back after the call.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The incoming Java Header[] is copied into a new managed IHeader array, so the
			// managed method works on a copy rather than on the Java array itself.
			global::Org.Apache.Http.IHeader[] p2 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Com.Loopj.Android.Http.RequestParams p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The result is captured before the array write-back, so the returned handle is ready
			// whichever way p2 was changed.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2, p3, p4));
			// After the managed Get returns, its changes to p2's elements are written back into
			// the Java array so the Java caller sees them. This step is skipped when no array came
			// in.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
	}
}
