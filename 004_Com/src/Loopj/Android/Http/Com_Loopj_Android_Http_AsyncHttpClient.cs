/*
 * Exposes the Java AsyncHttpClient's put overloads, header removal and sendRequest to C# through
 * JNI, and lets calls run in both directions. Calls from managed code look up and cache the Java
 * method ID on first use, turn strings and arrays into JNI local references, and pack any
 * arguments into a stack JValue buffer in signature order. They then make a virtual or nonvirtual
 * JNI call, depending on whether the instance is a managed subclass. Calls from Java arrive at the
 * static n_ methods. These wrap the raw handles as managed objects without taking ownership, run
 * the managed virtual method and, for put and sendRequest, return the result as a new local
 * reference. The Register attributes tie each Java method and signature to a connector that builds
 * its callback delegate once and keeps it in a static field.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']"
	public partial class AsyncHttpClient : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='put' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.http.RequestParams'] and parameter[4][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[Register ("put", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPut_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Put (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.RequestParams p2, global::Com.Loopj.Android.Http.IResponseHandlerInterface p3)
		{
			// Resolves the JNI method ID for this exact put signature against class_ref only while
			// the static field is still IntPtr.Zero, so later calls skip the lookup. The signature
			// string must match the Java method exactly, or the lookup fails and no call is made.
			if (id_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "put", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Java cannot take a .NET string directly, so p1 becomes a Java string local reference
			// here. The finally block deletes it whether the call returns or throws, so repeated
			// calls on one thread don't pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// One JValue per Java parameter, on the stack, in signature order: Context,
				// String, RequestParams, handler. The objects p0, p2 and p3 go in through their
				// existing handles, and only the string needs a converted reference.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// TransferLocalRef hands the local reference that Java returns to the
				// RequestHandle wrapper, so it needs no separate delete here.
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// When the runtime type is exactly the bound type, a normal virtual JNI call lets
				// Java dispatch as usual. When the instance is a managed subclass, the nonvirtual
				// call forces the Java put resolved on ThresholdClass to run. A virtual call would
				// route back into the managed override and could loop if that override calls
				// base.Put. This branch looks up its method ID on every call rather than caching
				// it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block, so native_p1 is released
				// only after __ret has been built from the Java result.
				return __ret;
			} finally {
				// Only the reference created in this method is deleted. The handles of p0, p2 and
				// p3 belong to their managed wrappers and are left alone.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the six-argument put. The delegate is
		/// created once and kept in the static field. Its Func has nine IntPtr type arguments: the
		/// JNI environment, the Java this, six parameters and the returned handle, so 2 + 6 + 1 =
		/// 9.
		/// </summary>
		static Delegate GetPut_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Entry point reached when Java invokes the six-argument put on an object whose peer is a
		/// managed subclass. Every argument is read with DoNotTransfer because the references
		/// belong to the Java caller and must not be freed here.
		/// </summary>
		static IntPtr n_Put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// Finds or creates the managed peer of the Java this. The Put call below dispatches
			// virtually on it and reaches the subclass override.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Header[] arrives as a managed IHeader array built from native_p2. Element
			// changes made by the managed override reach Java only through the copy-back after the
			// call.
			global::Org.Apache.Http.IHeader[] p2 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Org.Apache.Http.IHttpEntity p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p5 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, then ToLocalJniHandle gives Java a new local reference to
			// the returned RequestHandle's Java object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (p0, p1, p2, p3, p4, p5));
			// Writes the managed array's elements back into the Java array so the Java caller sees
			// any replacements. It is skipped when Java passed no array.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='put' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.Header[]'] and parameter[4][@type='org.apache.http.HttpEntity'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[Register ("put", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPut_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Put (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Org.Apache.Http.IHttpEntity p3, string p4, global::Com.Loopj.Android.Http.IResponseHandlerInterface p5)
		{
			// Separate cached ID for the Header[]/HttpEntity overload. Each put overload keeps its
			// own field because the signatures differ.
			if (id_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "put", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Three arguments need converted Java references: the two strings, and the Header
			// array that JNIEnv.NewArray builds from p2's elements. All three are released in the
			// finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Six slots in signature order. Index 2 carries the new array handle rather than
				// p2 itself, while p0, p3 and p5 pass their own handles.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Same dispatch rule as the other overloads: a virtual call for the exact bound
				// type, a nonvirtual call into the Java put for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// The Java array is copied back into p2 before its reference is dropped, so
				// elements the Java put replaced show up in the caller's managed array. When p2 is
				// null, neither the copy nor the delete runs.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-argument put. The Func has eight IntPtr type arguments:
		/// environment, this, five parameters and the return, so 2 + 5 + 1 = 8.
		/// </summary>
		static Delegate GetPut_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for put(Context, String, HttpEntity, String, handler). Unlike the
		/// Header[] variant it has no array, so nothing is copied back after the override returns.
		/// </summary>
		static IntPtr n_Put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Obtains a managed IHttpEntity view of the Java entity without taking over the
			// caller's reference.
			global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local reference, which the JNI transition
			// hands to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='put' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.HttpEntity'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[Register ("put", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPut_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Put (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHttpEntity p2, string p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4)
		{
			// Cached ID for the five-argument overload, filled on first use.
			if (id_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "put", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// The two strings, p1 at position 1 and p3 at position 3, get Java copies. The entity
			// and the handler pass through as existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Five slots, matching the five Java parameters in order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// A subclass instance takes the nonvirtual path, so the Java implementation runs
				// instead of dispatching back into managed code.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument put. Its Func carries six IntPtrs: 2 + 3 + 1 = 6.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Handles Java calls to put(String, RequestParams, handler) on a managed subclass. Each
		/// argument is wrapped without ownership, and the RequestHandle comes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first Java argument here is the string, so it is read with GetString rather than
			// GetObject.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.http.RequestParams'] and parameter[3][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[Register ("put", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPut_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Put (string p0, global::Com.Loopj.Android.Http.RequestParams p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface p2)
		{
			// Cached ID for put(String, RequestParams, handler), looked up once from class_ref.
			if (id_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Only the string needs conversion. RequestParams and the handler are already
			// Java-backed wrappers.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots, with the string handle first to match the signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// The virtual call is taken only for the exact bound type. A managed subclass uses
				// ThresholdClass and a fresh method ID lookup.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference once the Java call has produced its result or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument put. Its Func has five IntPtrs: environment, this,
		/// string, handler and the return.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed entry for put(String, handler): two wrapped arguments in, one local
		/// reference out.
		/// </summary>
		static IntPtr n_Put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[Register ("put", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPut_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Put (string p0, global::Com.Loopj.Android.Http.IResponseHandlerInterface p1)
		{
			// Cached ID for the smallest put overload.
			if (id_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// The one converted reference in this method, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: string handle, then the handler's handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Chooses virtual or nonvirtual dispatch by the runtime type, as the other
				// overloads do.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Action rather than Func because removeAllHeaders returns void (signature ()V). The two
		/// IntPtrs are the JNI environment and the Java this.
		/// </summary>
		static Delegate GetRemoveAllHeadersHandler ()
		{
			if (cb_removeAllHeaders == null)
				cb_removeAllHeaders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllHeaders);
			return cb_removeAllHeaders;
		}

		/// <summary>
		/// A Java call to removeAllHeaders on a managed subclass ends here and forwards to the
		/// managed virtual method. There is no result to convert.
		/// </summary>
		static void n_RemoveAllHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllHeaders ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='removeAllHeaders' and count(parameter)=0]"
		[Register ("removeAllHeaders", "()V", "GetRemoveAllHeadersHandler")]
		public virtual void RemoveAllHeaders ()
		{
			// With no arguments there is no JValue buffer and nothing to free, so only the ID
			// lookup and the dispatch choice remain.
			if (id_removeAllHeaders == IntPtr.Zero)
				id_removeAllHeaders = JNIEnv.GetMethodID (class_ref, "removeAllHeaders", "()V");
			// A managed subclass goes through CallNonvirtualVoidMethod so the Java
			// removeAllHeaders runs rather than the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllHeaders);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllHeaders", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Action with three IntPtrs: environment, this and the header-name string, with no return
		/// value.
		/// </summary>
		static Delegate GetRemoveHeader_Ljava_lang_String_Handler ()
		{
			if (cb_removeHeader_Ljava_lang_String_ == null)
				cb_removeHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveHeader_Ljava_lang_String_);
			return cb_removeHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for removeHeader(String).
		/// </summary>
		static void n_RemoveHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without deleting the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHeader (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='removeHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeHeader", "(Ljava/lang/String;)V", "GetRemoveHeader_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveHeader (string p0)
		{
			// Cached ID for removeHeader, resolved once against class_ref.
			if (id_removeHeader_Ljava_lang_String_ == IntPtr.Zero)
				id_removeHeader_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeHeader", "(Ljava/lang/String;)V");
			// Converted here and released in finally, whichever dispatch path runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single slot holding the string handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Void calls follow the same rule: virtual for the exact type, nonvirtual for a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeHeader_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeHeader", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the string reference even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for sendRequest. The Func has nine IntPtrs: 2 + 6 + 1 = 9, as in the
		/// six-argument put.
		/// </summary>
		static Delegate GetSendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_Handler ()
		{
			if (cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ == null)
				cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_);
			return cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_;
		}

		/// <summary>
		/// Reached when Java invokes sendRequest on an object whose peer is a managed subclass. All
		/// six arguments are wrapped without ownership and passed to the protected override.
		/// </summary>
		static IntPtr n_SendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The client, context and request arrive as the Apache HTTP types named in the
			// signature. Only p3 is a string.
			global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Impl.Client.DefaultHttpClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Protocol.IHttpContext p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.IHttpUriRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p5 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The RequestHandle from the override becomes a new local reference returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendRequest (p0, p1, p2, p3, p4, p5));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// SendRequest is protected in managed code, so only this class and its subclasses can call
		/// or override it.
		/// </summary>
		[Register ("sendRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/RequestHandle;", "GetSendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context__Handler")]
		protected virtual unsafe global::Com.Loopj.Android.Http.RequestHandle SendRequest (global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0, global::Org.Apache.Http.Protocol.IHttpContext p1, global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2, string p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4, global::Android.Content.Context p5)
		{
			// Cached ID for sendRequest, filled on first use.
			if (id_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ == IntPtr.Zero)
				id_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/RequestHandle;");
			// p3 is the only argument that needs a converted reference. The other five pass their
			// existing handles.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Six slots in signature order, with the string at index 3.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// Returns straight from each branch instead of through a local. The finally block
				// still deletes native_p3 after the RequestHandle wrapper has taken over the
				// returned reference.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod  (Handle, id_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on both dispatch paths and on exceptions.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
