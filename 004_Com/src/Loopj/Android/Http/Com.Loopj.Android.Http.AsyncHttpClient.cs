/*
 * Bridges the managed client to a Java HTTP client object's patch and post methods over JNI. Each
 * public virtual method converts strings and the header array to JNI local references, fills a
 * stack argument buffer in Java signature order, calls Java, wraps the returned reference as a
 * request handle and frees its references in a finally block. Each static Get...Handler caches a
 * delegate around an n_ method, through which Java reaches a managed override: it wraps raw
 * handles without owning them and calls the matching virtual method. Method IDs and delegates are
 * cached lazily in static fields.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Loopj.Android.Http {
    public partial class AsyncHttpClient : global::Java.Lang.Object {
        /// <summary>
        /// Calls the six-argument Java patch overload and returns its result as a managed request
        /// handle. Only the two strings and the header array need converting to JNI references
        /// here; the context, entity and response handler are passed to JValue as Java-backed
        /// objects.
        /// </summary>
        public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Patch(global::Android.Content.Context  p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Org.Apache.Http.IHttpEntity p3, string p4, global::Com.Loopj.Android.Http.IResponseHandlerInterface p5)
        {
            // The method ID is looked up once and cached in a static field, with IntPtr.Zero
            // meaning not yet resolved; the signature string must match the Java method's
            // parameter and return types exactly or the lookup fails.
            if (id_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
                id_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "patch", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
            // Each string becomes a new JNI local reference owned by this method, which is why
            // each one is deleted in the finally block below.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The managed header array is copied into a new Java array; its elements are copied
            // back after the call so the managed array reflects any change made on the Java side.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            
            try {
                // The argument buffer lives on the stack for this call only, and slot order must
                // follow the signature: slot 0 context, slot 1 first string, slot 2 header array,
                // slot 3 entity, slot 4 second string, slot 5 response handler.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (native_p4);
                __args [5] = new JValue (p5);
                // TransferLocalRef below lets the wrapper take over the local reference Java
                // returns, so that reference needs no explicit delete here.
                global::Com.Loopj.Android.Http.RequestHandle __ret;
                // When the runtime type is exactly the bound type, a normal virtual call on the
                // cached ID is used. For a managed subclass the call is made nonvirtually against
                // ThresholdClass so the Java implementation runs; a virtual call would dispatch
                // back through Java into the subclass's managed override, and a subclass calling
                // base.Patch would recurse. In that branch the method ID is fetched on every call
                // rather than cached.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "patch", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // The finally block runs whether the Java call returns or throws, releasing the
                // local references created above so repeated calls do not fill the JNI local
                // reference table.
                JNIEnv.DeleteLocalRef (native_p1);
                // Array cleanup is skipped when the caller passed null, since there are no
                // elements to copy back.
                if (p2 != null) {
                    // Copies the Java array's elements back into the caller's managed array; this
                    // must come before DeleteLocalRef because the reference is unusable
                    // afterwards.
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
                JNIEnv.DeleteLocalRef (native_p4);
            }
        }

        /// <summary>
        /// Returns the delegate Java uses to reach a managed override of the six-argument patch; it
        /// is created once and kept in a static field, which also keeps it reachable while native
        /// code can call it. The Func has nine type arguments: JNI environment, receiver, six
        /// parameters and the returned handle.
        /// </summary>
        static Delegate GetPatch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
        {
            if (cb_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
                cb_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
            return cb_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Entry point for Java calls to this patch overload: it wraps each raw handle with
        /// DoNotTransfer because those references belong to the Java caller's frame, dispatches to
        /// the virtual Patch so a managed override runs, and returns a fresh local reference to the
        /// resulting request handle.
        /// </summary>
        static IntPtr n_Patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
        {
            global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            // GetString produces a managed string; DoNotTransfer leaves the Java reference for the
            // caller to release.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // The Java array is converted into a new managed IHeader array, which the managed
            // method is free to modify.
            global::Org.Apache.Http.IHeader[] p2 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Org.Apache.Http.IHttpEntity p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p3, JniHandleOwnership.DoNotTransfer);
            string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.IResponseHandlerInterface p5 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p5, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Patch (p0, p1, p2, p3, p4, p5));
            // Writes the managed array's elements back into the Java array so changes made by a
            // managed override are visible to the Java caller; skipped when Java passed no array.
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            return __ret;
        }

        /// <summary>
        /// Same pattern as the six-argument overload but without a header array, so only the two
        /// strings need JNI references and cleanup.
        /// </summary>
        public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Patch(global::Android.Content.Context  p0, string p1, global::Org.Apache.Http.IHttpEntity p2, string p3, global::Com.Loopj.Android.Http.IResponseHandlerInterface p4)
        {
            if (id_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
                id_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "patch", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            
            try {
                // Slots follow the signature order: context, first string, entity, second string,
                // response handler.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (p4);
                global::Com.Loopj.Android.Http.RequestHandle __ret;
                // Virtual call for the exact bound type, nonvirtual call on ThresholdClass for
                // managed subclasses, as in the header-array overload.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "patch", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Both string references are released here even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the five-argument patch; its eight Func type arguments
        /// are environment, receiver, five parameters and the result.
        /// </summary>
        static Delegate GetPatch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
        {
            if (cb_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
                cb_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
            return cb_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Unlike the header-array callback, no write-back step follows the call because no
        /// parameter is an array.
        /// </summary>
        static IntPtr n_Patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Patch (p0, p1, p2, p3, p4));
            return __ret;
        }

        /// <summary>
        /// Performs an HTTP Patch request with the specified parameters.
        /// </summary>
        public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Patch(global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.RequestParams p2, global::Com.Loopj.Android.Http.IResponseHandlerInterface p3)
        {
            // Resolved lazily against class_ref like the other IDs; this four-argument signature
            // takes a request parameters object in place of headers, entity and second string.
            if (id_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
                id_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "patch", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
            // Only the string needs a JNI reference; the request parameters object is Java-backed
            // and passed by its handle.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            
            try {
                // Four slots in signature order: context, string, request parameters, response
                // handler.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                global::Com.Loopj.Android.Http.RequestHandle __ret;
                // Same exact-type check as above; the nonvirtual branch resolves the method ID
                // against ThresholdClass on each call instead of using the cached field.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "patch", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// The delegate wraps the callback for the string, request parameters and handler overload;
        /// its Func has six type arguments: environment, receiver, three parameters and the result.
        /// </summary>
        static Delegate GetPatch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
        {
            if (cb_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
                cb_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
            return cb_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java passes a string, a request parameters object and a handler; each is wrapped without
        /// taking ownership and forwarded to the three-argument virtual Patch.
        /// </summary>
        static IntPtr n_Patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.RequestParams p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.IResponseHandlerInterface p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the result, which the Java
            // caller then owns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Patch (p0, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Overload without a context, so the string takes the first slot of the argument buffer.
        /// </summary>
        public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Patch(string p0, global::Com.Loopj.Android.Http.RequestParams p1, global::Com.Loopj.Android.Http.IResponseHandlerInterface p2)
        {
            if (id_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
                id_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "patch", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            
            try {
                // Slots: string reference, request parameters, response handler, matching the
                // signature order.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                global::Com.Loopj.Android.Http.RequestHandle __ret;
                // An exact AsyncHttpClient instance takes the cached-ID virtual call; a managed
                // subclass instance calls the Java implementation on ThresholdClass directly.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "patch", "(Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Released in finally so the string reference is freed on both normal return and
                // exception.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for the string-and-handler overload; the Func's five type arguments
        /// are environment, receiver, two parameters and the result.
        /// </summary>
        static Delegate GetPatch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
        {
            if (cb_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
                cb_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
            return cb_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Turns the Java string into a managed string and the handler into a wrapper, then
        /// forwards to the two-argument virtual Patch.
        /// </summary>
        static IntPtr n_Patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.IResponseHandlerInterface p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Patch (p0, p1));
            return __ret;
        }

        /// <summary>
        /// Smallest patch overload: a string and a response handler, two buffer slots and one local
        /// reference to release.
        /// </summary>
        public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Patch(string p0, global::Com.Loopj.Android.Http.IResponseHandlerInterface p1)
        {
            if (id_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
                id_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "patch", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            
            try {
                // Slot 0 holds the string reference and slot 1 the handler, as the signature
                // orders them.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                global::Com.Loopj.Android.Http.RequestHandle __ret;
                // Same dispatch rule as the other overloads, keyed on whether the runtime type
                // equals ThresholdType.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "patch", "(Ljava/lang/String;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls the Java post overload taking a context, a string, request parameters and a
        /// response handler; marshalling, dispatch and cleanup mirror the four-argument patch
        /// overload.
        /// </summary>
        public virtual unsafe global::Com.Loopj.Android.Http.RequestHandle Post(global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Http.RequestParams p2, global::Com.Loopj.Android.Http.IResponseHandlerInterface p3)
        {
            // Uses its own cached ID field; patch and post IDs stay separate even though their
            // signatures match, because the method name is part of the lookup.
            if (id_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == IntPtr.Zero)
                id_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNIEnv.GetMethodID (class_ref, "post", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            
            try {
                // Four slots in the same order as the signature: context, string, request
                // parameters, response handler.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                global::Com.Loopj.Android.Http.RequestHandle __ret;
                // Virtual call for the exact bound type, nonvirtual call against ThresholdClass
                // for managed subclasses.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestHandle>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/http/RequestParams;Lcom/loopj/android/http/ResponseHandlerInterface;)Lcom/loopj/android/http/RequestHandle;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Frees the string's local reference whether or not the Java call threw.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the four-argument post overload; its seven Func type
        /// arguments are environment, receiver, four parameters and the result.
        /// </summary>
        static Delegate GetPost_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
        {
            if (cb_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
                cb_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_);
            return cb_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java's path into a managed override of this post overload: wraps each handle without
        /// ownership, calls the virtual Post and returns a new local reference to its result.
        /// </summary>
        static IntPtr n_Post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.RequestParams p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Com.Loopj.Android.Http.IResponseHandlerInterface p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Post (p0, p1, p2, p3));
            return __ret;
        }

        /// <summary>
        /// Returns the cached delegate for the post callback that takes a context, a string, a
        /// header array, request parameters, a second string and a handler; the Func's nine type
        /// arguments are environment, receiver, six parameters and the result.
        /// </summary>
        static Delegate GetPost_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Handler ()
        {
            if (cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ == null)
                cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_);
            return cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
        }
    }
}
