/*
 * Binds two Java classes to managed types over JNI: an abstract HTTP response handler whose
 * success and failure callbacks carry either raw bytes or a SAX handler, and a serializable cookie
 * wrapper. Managed calls into Java go through method IDs cached in static fields, then either a
 * virtual or a nonvirtual JNI call, chosen by comparing the runtime type with ThresholdType. Java
 * calls into managed overrides arrive through static n_ callbacks, whose delegates are built
 * lazily by the getter methods named in each Register attribute. Managed arrays are copied into
 * fresh Java arrays before a call and copied back afterwards, so in-place changes made on either
 * side survive the call. The invoker class wraps Java instances of the abstract handler and
 * forwards its two abstract callbacks straight to Java.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']"
	[global::Android.Runtime.Register ("com/loopj/android/http/SaxAsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new System.String [] { "T extends org.xml.sax.helpers.DefaultHandler" })]
	public abstract class SaxAsyncHttpResponseHandler : global::Com.Loopj.Android.Http.AsyncHttpResponseHandler {
		// Cached jclass handle that FindClass fills in through the ref argument on first use;
		// `new` hides the base type's field of the same name so this type keeps its own Java
		// class.
		internal new static IntPtr java_class_handle;

		// Looks the Java class up on the first read and returns the cached handle afterwards;
		// every method and constructor ID below is resolved against it.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/SaxAsyncHttpResponseHandler", ref java_class_handle);
			}
		}
		
		// Java class used as the target of nonvirtual calls when the instance is a managed
		// subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		// Compared with GetType() in each wrapper. Equal means the object is exactly this binding
		// type, so a plain virtual JNI call is made. Anything else means a managed subclass
		// calling the base member, and the nonvirtual call reaches the Java implementation instead
		// of dispatching back into the managed override, which would recurse.
		protected override global::System.Type ThresholdType {
			get { return typeof (SaxAsyncHttpResponseHandler); }
		}
		
		// Wraps an existing Java object; the ownership value decides how the passed handle is
		// taken over.
		protected SaxAsyncHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		// Delegate for Java calls to getResponseData, built on first request and reused
		// afterwards.
		static Delegate cb_getResponseData_Lorg_apache_http_HttpEntity_;
		#pragma warning disable 0169
		static Delegate GetGetResponseData_Lorg_apache_http_HttpEntity_Handler ()
		{
			if (cb_getResponseData_Lorg_apache_http_HttpEntity_ == null)
				cb_getResponseData_Lorg_apache_http_HttpEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseData_Lorg_apache_http_HttpEntity_);
			return cb_getResponseData_Lorg_apache_http_HttpEntity_;
		}

		// Entry point when Java calls getResponseData on an object with a managed peer. The
		// receiver and entity are wrapped without taking ownership of the references Java passed
		// in, the managed virtual runs, and its byte array is copied into a new Java array whose
		// handle goes back to Java.
		static IntPtr n_GetResponseData_Lorg_apache_http_HttpEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SaxAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<SaxAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpEntity p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes, so later changes to the managed array do not
			// reach Java.
			IntPtr __ret = JNIEnv.NewArray (__this.GetResponseData (p0));
			return __ret;
		}
#pragma warning restore 0169
		// Method ID resolved once against class_ref and reused for every virtual call.
		static IntPtr id_getResponseData_Lorg_apache_http_HttpEntity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='getResponseData' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpEntity']]"
		[Register ("getResponseData", "(Lorg/apache/http/HttpEntity;)[B", "GetGetResponseData_Lorg_apache_http_HttpEntity_Handler")]
		protected virtual unsafe byte[] GetResponseData (global::Org.Apache.Http.IHttpEntity p0)
		{
			if (id_getResponseData_Lorg_apache_http_HttpEntity_ == IntPtr.Zero)
				id_getResponseData_Lorg_apache_http_HttpEntity_ = JNIEnv.GetMethodID (class_ref, "getResponseData", "(Lorg/apache/http/HttpEntity;)[B");
			// A single stack-allocated JValue holds the entity argument; nothing here needs
			// freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			byte[] __ret;
			// Example: a plain binding instance takes the cached-ID virtual call; a managed
			// subclass that calls base.GetResponseData takes the nonvirtual branch, which looks
			// its method ID up again on every call.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getResponseData_Lorg_apache_http_HttpEntity_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseData", "(Lorg/apache/http/HttpEntity;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}
		// Delegate for Java calls to the four-argument onFailure, created once.
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		#pragma warning disable 0169
		// Reached by name from the Register attribute on the four-argument OnFailure.
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_);
			return cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		}

		// Java-to-managed path for the four-argument onFailure: the status code passes as is, the
		// header and body arrays are copied into managed arrays and the throwable is wrapped.
		// After the managed override returns, both arrays are copied back so edits made in place
		// show up in the Java arrays.
		static void n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			SaxAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<SaxAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Throwable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3);
			// Copy-back is skipped when no managed array was produced for that argument.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		// Cached ID of the four-argument onFailure.
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			if (id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V");
			// Fresh Java arrays hold copies of the headers and body for the length of the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// The finally block runs even if the Java call throws, so the arrays are still synced
			// back and their local references released.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Same virtual-versus-nonvirtual choice as in GetResponseData.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V"), __args);
			} finally {
				// Copies any element changes made in Java back into the caller's array before
				// deleting the local reference; skipped for a null argument.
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
		// Delegate for Java calls to the three-argument onFailure whose last argument is the SAX
		// handler.
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_;
#pragma warning disable 0169
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_;
		}

		// The handler argument, typed T with a DefaultHandler bound in Java, arrives wrapped as a
		// plain Java.Lang.Object; only the header array needs copying back, since the handler is
		// passed by reference rather than copied.
		static void n_OnFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			SaxAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<SaxAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			var p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Delegate for Java calls to the byte-array onSuccess, created once.
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		#pragma warning disable 0169
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_arrayB == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_arrayB);
			return cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		}

		// Mirrors the byte-array failure callback without the throwable: headers and body are
		// copied in, the override runs, and non-null arrays are copied back to Java.
		static void n_OnSuccess_IarrayLorg_apache_http_Header_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			SaxAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<SaxAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnSuccess (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		#pragma warning restore 0169
		// Cached ID of the byte-array onSuccess.
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_arrayB == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;[B)V");
			// Temporary Java copies of the headers and body, released in the finally block below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// A managed subclass calling base.OnSuccess goes through the nonvirtual branch so
				// the Java body runs rather than the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSuccess_IarrayLorg_apache_http_Header_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(I[Lorg/apache/http/Header;[B)V"), __args);
			} finally {
				// Syncs Java-side changes back into the managed arrays, then frees the local
				// references.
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
		// Delegate for Java calls to the onSuccess overload that carries the SAX handler.
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_;
		}

		// Routes Java's success-with-handler callback to the abstract managed OnSuccess; the
		// handler is wrapped without taking ownership, and only the header array is copied back.
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			SaxAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<SaxAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			var p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='T']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler")]
		public abstract void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, Java.Lang.Object p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='T']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler")]
		public abstract void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, Java.Lang.Object p2);

		// Cached ID of the Java constructor that takes the SAX handler.
		static IntPtr id_ctor_Lorg_xml_sax_helpers_DefaultHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/constructor[@name='SaxAsyncHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register (".ctor", "(Lorg/xml/sax/helpers/DefaultHandler;)V", "")]
		public unsafe SaxAsyncHttpResponseHandler (Java.Lang.Object p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this peer is being built for a Java object that exists
			// already, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
			// Local reference to the handler argument, owned here and deleted in the finally block
			// once the constructor has used it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass has its own Java type, so the instance is created from that
				// type, matched by constructor signature; the class_ref path below creates the
				// bound Java class directly.
				if (GetType () != typeof (SaxAsyncHttpResponseHandler)) {
					// Creation is split in two so the managed peer is linked to the Java object
					// before the Java constructor runs, letting callbacks made during construction
					// reach this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/xml/sax/helpers/DefaultHandler;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/xml/sax/helpers/DefaultHandler;)V", __args);
					return;
				}

				if (id_ctor_Lorg_xml_sax_helpers_DefaultHandler_ == IntPtr.Zero)
					id_ctor_Lorg_xml_sax_helpers_DefaultHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xml/sax/helpers/DefaultHandler;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xml_sax_helpers_DefaultHandler_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xml_sax_helpers_DefaultHandler_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	/// <summary>
	/// Registered for the same Java class; gives the abstract handler concrete bodies so Java
	/// instances known only by this abstract type can be wrapped and called.
	/// </summary>
	[global::Android.Runtime.Register ("com/loopj/android/http/SaxAsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	internal class SaxAsyncHttpResponseHandlerInvoker : SaxAsyncHttpResponseHandler {

		public SaxAsyncHttpResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning the invoker type keeps the inherited wrappers on the plain virtual path for
		/// invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SaxAsyncHttpResponseHandlerInvoker); }
		}

		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='T']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Object p2)
		{
			// Always a virtual call: the target is the Java object's own onFailure, with no
			// managed override to bypass.
			if (id_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Local reference to the handler, deleted in the finally block whether or not the call
			// throws; unlike the header array it needs no copy-back.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SaxAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='T']]"
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Object p2)
		{
			// Same lazy ID lookup and always-virtual call as OnFailure above, for the success
			// callback.
			if (id_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The handler reference is released in the finally block after the call.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod  (Handle, id_onSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}

namespace Com.Loopj.Android.Http {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SerializableCookie']"
	[global::Android.Runtime.Register ("com/loopj/android/http/SerializableCookie", DoNotGenerateAcw=true)]
	public class SerializableCookie : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached jclass for the cookie wrapper, shared by all instances and hiding the base field.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/SerializableCookie", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Java class used for nonvirtual getCookie calls from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (SerializableCookie); }
		}
		
		protected SerializableCookie (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Delegate for Java calls to getCookie, created once.
		/// </summary>
		static Delegate cb_getCookie;
		#pragma warning disable 0169
		static Delegate GetGetCookieHandler ()
		{
			if (cb_getCookie == null)
				cb_getCookie = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCookie);
			return cb_getCookie;
		}

		/// <summary>
		/// Java calling getCookie on a peer receives the managed Cookie property's value as a new
		/// local reference, so a managed override decides what Java sees.
		/// </summary>
		static IntPtr n_GetCookie (IntPtr jnienv, IntPtr native__this)
		{
			SerializableCookie __this = global::Java.Lang.Object.GetObject<SerializableCookie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cookie);
		}
#pragma warning restore 0169
		static IntPtr id_getCookie;
		/// <summary>
		/// Reads the wrapped cookie from the Java object, choosing a virtual or nonvirtual call
		/// with the same threshold check as the handler class.
		/// </summary>
		public virtual unsafe global::Org.Apache.Http.Cookies.ICookie Cookie {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SerializableCookie']/method[@name='getCookie' and count(parameter)=0]"
			[Register ("getCookie", "()Lorg/apache/http/cookie/Cookie;", "GetGetCookieHandler")]
			get {
				if (id_getCookie == IntPtr.Zero)
					id_getCookie = JNIEnv.GetMethodID (class_ref, "getCookie", "()Lorg/apache/http/cookie/Cookie;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (JNIEnv.CallObjectMethod  (Handle, id_getCookie), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCookie", "()Lorg/apache/http/cookie/Cookie;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Lorg_apache_http_cookie_Cookie_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='SerializableCookie']/constructor[@name='SerializableCookie' and count(parameter)=1 and parameter[1][@type='org.apache.http.cookie.Cookie']]"
		[Register (".ctor", "(Lorg/apache/http/cookie/Cookie;)V", "")]
		public unsafe SerializableCookie (global::Org.Apache.Http.Cookies.ICookie p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a Java object skips creating another one.
			if (Handle != IntPtr.Zero)
				return;
			JValue* __args = stackalloc JValue [1];
			// The JValue is built straight from the cookie wrapper, so no local reference is
			// created here and none needs deleting, unlike the handler constructor.
			__args [0] = new JValue (p0);
			// Managed subclasses are instantiated from their own Java type by constructor
			// signature and return early.
			if (GetType () != typeof (SerializableCookie)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/http/cookie/Cookie;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/http/cookie/Cookie;)V", __args);
				return;
			}

			// Constructor ID looked up once, only on the direct-class path.
			if (id_ctor_Lorg_apache_http_cookie_Cookie_ == IntPtr.Zero)
				id_ctor_Lorg_apache_http_cookie_Cookie_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/http/cookie/Cookie;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_http_cookie_Cookie_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_http_cookie_Cookie_, __args);
		}

	}
}
