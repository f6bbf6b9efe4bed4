/*
 * Binds several overloads of the Java post method on com.loopj.android.http.AsyncHttpClient, and
 * the callback side of one put overload, so C# code can call into Java and C# subclasses can
 * override these methods. Each managed Post caches a JNI method ID, turns strings and header
 * arrays into JNI local references, packs all arguments into a stack-allocated JValue array, calls
 * Java, and frees the converted references in a finally block. Each static n_ method runs the
 * other way: Java reaches it through a delegate that the matching Get...Handler builds once and
 * caches; it wraps the raw handles, calls the virtual managed method and returns a local
 * reference. Header arrays are copied back after each crossing, so element changes made on the far
 * side show up for the caller.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	
	public partial class AsyncHttpClient : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='post' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.Header[]'] and parameter[4][@type='com.loopj.android.http.RequestParams'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.RegisterAttribute ("post", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPost_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Post (global::Android.Content.Context? p0, string? p1, global::Org.Apache.Http.IHeader[]? p2, global::Com.Loopj.Android.Http.RequestParams? p3, string? p4, global::Com.Loopj.Android.Http.IResponseHandlerInterface? p5)
		{
			// The method ID is looked up only once, on class_ref, and kept in a static field where
			// IntPtr.Zero means not yet resolved. The signature string must match the Java
			// method's parameter and return types exactly, or no method is found.
			if (id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "post", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Managed strings cannot be handed to JNI directly, so each string argument becomes a
			// Java string held as a local reference that this method owns and must release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed IHeader array is copied into a new Java Header array; that Java array is
			// what the callee sees and may change.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Everything after the conversions runs under try, so the local references made above
			// are released even when the Java call throws.
			try {
				// Six slots, one per Java parameter in declaration order. stackalloc keeps them on
				// the stack, which is enough because the JNI call below is synchronous and
				// finishes before the method returns.
				JValue* __args = stackalloc JValue [6];
				// p0, p3 and p5 already wrap Java objects, so they go in by their existing handles
				// with no conversion or cleanup; only the strings and the array use the handles
				// made above.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// When this object is exactly the bound type, a normal virtual JNI call is made.
				// For a managed subclass the call is made nonvirtually against ThresholdClass, so
				// Java runs its own post instead of dispatching back through n_Post into a managed
				// override, which would call this method again and loop.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod ((((global::Java.Lang.Object) this).Handle), id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod((((global::Java.Lang.Object) this).Handle), ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/http/RequestParams;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef gives the returned local reference to the RequestHandle
				// wrapper, which then owns it, so it is not deleted here.
				return __ret;
			} finally {
				// Each local reference fills a slot in the JNI local reference table, so releasing
				// them here keeps repeated calls from building them up.
				JNIEnv.DeleteLocalRef (native_p1);
				// The copy back runs only when a managed array was passed. It brings any element
				// changes made in Java into p2, and it must come before DeleteLocalRef, since the
				// Java array cannot be read once its reference is gone.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Native entry point Java calls when a subclass overrides this post overload: jnienv and
		/// the instance handle come first, then one handle per Java parameter in order, and the
		/// returned IntPtr is the Java result.
		/// </summary>
		static IntPtr n_Post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// DoNotTransfer is used for every incoming handle because these references belong to
			// the Java caller; the wrappers made here must not delete them.
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a new managed string; the Java object itself is left
			// untouched.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java Header array is read into a new managed IHeader array, which the managed
			// Post may modify.
			global::Org.Apache.Http.IHeader[]? p2 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Com.Loopj.Android.Http.RequestParams? p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface? p5 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Post, so an override in a subclass runs; its RequestHandle is
			// turned into a new local reference that Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Post (p0, p1, p2, p3, p4, p5));
			// Writes the managed array's elements back into the Java array, so the Java caller
			// sees changes the managed method made.
			if (p2 != null) {
				JNIEnv.CopyArray (p2, native_p2);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='post' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.Header[]'] and parameter[4][@type='org.apache.http.HttpEntity'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.RegisterAttribute ("post", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPost_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Post (global::Android.Content.Context? p0, string? p1, global::Org.Apache.Http.IHeader[]? p2, global::Org.Apache.Http.IHttpEntity? p3, string? p4, global::Com.Loopj.Android.Http.IResponseHandlerInterface? p5)
		{
			// Same flow as the RequestParams overload, but the fourth parameter is an HttpEntity,
			// so the JNI signature differs and the ID is cached in its own static field.
			if (id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "post", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Two string parameters again, each needing its own local reference that the finally
			// block releases.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The try covers both the argument packing and the call, so a failure in either still
			// releases the references made above.
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// p3 wraps a Java HttpEntity and is passed by its existing handle; only p1, p2 and
				// p4 needed conversion.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Same threshold check as above; note that on the subclass path the method ID is
				// looked up on ThresholdClass on every call instead of being cached.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod ((((global::Java.Lang.Object) this).Handle), id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod((((global::Java.Lang.Object) this).Handle), ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// As in the other overload, elements are copied back into p2 before the Java
				// array's reference is released.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java's registration binds for this overload, building it on
		/// first use and caching it in a static field so later requests reuse the same instance.
		/// The Func lists jnienv, the instance and six parameters as IntPtr inputs plus one IntPtr
		/// result, nine type arguments in all.
		/// </summary>
		static Delegate GetPost_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Mirrors the RequestParams callback, except p3 is read as an HttpEntity wrapper.
		/// </summary>
		static IntPtr n_Post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The incoming Java array becomes a new managed IHeader array that the override may
			// change.
			global::Org.Apache.Http.IHeader[]? p2 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Org.Apache.Http.IHttpEntity? p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface? p5 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The virtual call picks the entity overload by the type of p3, and its result is
			// turned into a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Post (p0, p1, p2, p3, p4, p5));
			// Without this copy, element changes the managed Post made to p2 would never reach the
			// Java array.
			if (p2 != null) {
				JNIEnv.CopyArray (p2, native_p2);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='post' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.HttpEntity'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.RegisterAttribute ("post", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPost_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Post (global::Android.Content.Context? p0, string? p1, global::Org.Apache.Http.IHttpEntity? p2, string? p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface? p4)
		{
			// This five-argument overload takes no header array, so only the two strings need
			// conversion and release.
			if (id_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "post", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// p1 and p3 are the only managed strings here; p2 and p4 already wrap Java objects.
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
				// Same virtual versus nonvirtual choice as the other overloads, decided by
				// comparing the runtime type with ThresholdType.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod ((((global::Java.Lang.Object) this).Handle), id_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod((((global::Java.Lang.Object) this).Handle), ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are released whether the call returns or throws; nothing
				// is copied back since no array was passed.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate; the Func has eight type arguments:
		/// jnienv, the instance, five parameters and the return handle.
		/// </summary>
		static Delegate GetPost_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Callback for the five-argument entity overload: wraps the handles without taking
		/// ownership and forwards them to the managed Post.
		/// </summary>
		static IntPtr n_Post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The entity arrives as a handle the Java caller still owns, so the wrapper is created
			// with DoNotTransfer.
			global::Org.Apache.Http.IHttpEntity? p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface? p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// No array among these parameters, so nothing needs copying back after the managed
			// call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Post (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='post' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.http.RequestParams'] and parameter[3][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.RegisterAttribute ("post", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPost_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Post (string? p0, global::Com.Loopj.Android.Http.RequestParams? p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface? p2)
		{
			// Three-argument overload: one string, a RequestParams and the response handler, with
			// its own cached method ID.
			if (id_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// Only p0 needs a JNI string; the other two arguments are passed by their existing
			// handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots, one per Java parameter in declaration order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Subclass instances take the nonvirtual path so Java's post runs instead of
				// re-entering a managed override.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod ((((global::Java.Lang.Object) this).Handle), id_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod((((global::Java.Lang.Object) this).Handle), ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The single string reference is released in finally, whatever the outcome of the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first use and caches it; the Func has six type
		/// arguments: jnienv, instance, three parameters and the result.
		/// </summary>
		static Delegate GetPost_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Callback for the three-argument overload: converts the handles and forwards them to the
		/// managed virtual Post.
		/// </summary>
		static IntPtr n_Post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new managed string is made from the Java string; the handle stays owned by Java.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams? p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface? p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed RequestHandle goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Post (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/method[@name='post' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.http.ResponseHandlerInterface']]"
		[global::Android.Runtime.RegisterAttribute ("post", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;", "GetPost_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Post (string? p0, global::Com.Loopj.Android.Http.IResponseHandlerInterface? p1)
		{
			// Two-argument overload taking a string and a response handler; like each overload, it
			// resolves and caches its method ID on first call.
			if (id_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
				id_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
			// The only converted argument; its local reference is released in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, for the string handle and the handler wrapper.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Loopj.Android.Http.RequestHandle __ret;
				// Same dispatch rule: a virtual call for the exact bound type, a nonvirtual call
				// on ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallObjectMethod ((((global::Java.Lang.Object) this).Handle), id_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle> (JNIEnv.CallNonvirtualObjectMethod((((global::Java.Lang.Object) this).Handle), ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference made before the try, on both the normal and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the callback delegate; the Func has five type arguments: jnienv,
		/// instance, two parameters and the result.
		/// </summary>
		static Delegate GetPost_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Callback for the two-argument overload; wraps the handles without taking ownership and
		/// calls the managed Post.
		/// </summary>
		static IntPtr n_Post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface? p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual two-argument Post and returns its handle to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Post (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for the four-argument put overload taking a Context, a string,
		/// RequestParams and a response handler; the Func has seven type arguments: jnienv,
		/// instance, four parameters and the result.
		/// </summary>
		static Delegate GetPut_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
				cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
			return cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Same pattern as the post callbacks: every incoming handle is wrapped with DoNotTransfer,
		/// since the Java caller still owns those references.
		/// </summary>
		static IntPtr n_Put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.RequestParams? p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.IResponseHandlerInterface? p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed Put, so a subclass override runs, and returns its
			// result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169
	}
}

#pragma warning restore 1591
