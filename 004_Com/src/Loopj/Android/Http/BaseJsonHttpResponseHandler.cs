/*
 * Binds the abstract Java com/loopj/android/http/BaseJsonHttpResponseHandler, a
 * TextHttpResponseHandler, so managed subclasses can receive HTTP results both as text and as a
 * parsed object. Java calls to the three abstract methods on a managed subclass go through the
 * Get...Handler methods, which build and cache a delegate to the matching n_ method; that method
 * wraps the raw JNI references as managed objects and calls the override. The sealed string-based
 * OnFailure and OnSuccess go the other way, calling the Java methods by cached method ID.
 * BaseJsonHttpResponseHandlerInvoker stands in when a Java instance has no managed subclass,
 * forwarding the three abstract methods to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Http {
	[Register ("com/loopj/android/http/BaseJsonHttpResponseHandler", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "JSON_TYPE" })]
	public abstract class BaseJsonHttpResponseHandler : TextHttpResponseHandler {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_ctor_Ljava_lang_String_;
		// Method ID for the Java onFailure that takes a String before the Throwable; it is
		// distinct from the Invoker's ID for the five-argument overload.
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
		// The cb_ fields hold delegates built once by the Get...Handler methods and handed to the
		// runtime for Java-to-managed calls.
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_parseResponse_Ljava_lang_String_Z;

		// Implemented by subclasses; the argument order here (Throwable before String, plus an
		// Object) differs from the sealed four-argument OnFailure below.
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public abstract void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, Java.Lang.Throwable p2, string p3, Java.Lang.Object p4);

		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public abstract void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, string p2, Java.Lang.Object p3);

		// Called from Java through n_ParseResponse; the managed result is returned to Java as a
		// local reference.
		[Register ("parseResponse", "(Ljava/lang/String;Z)Ljava/lang/Object;", "GetParseResponse_Ljava_lang_String_ZHandler")]
		protected abstract Java.Lang.Object ParseResponse (string p0, bool p1);

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/BaseJsonHttpResponseHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BaseJsonHttpResponseHandler); }
		}

		// Used when wrapping an existing Java instance; no new Java object is created.
		protected BaseJsonHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public BaseJsonHttpResponseHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// There is nothing more to create when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses are instantiated through their own registered Java type so that
			// the Java side's abstract methods dispatch back to the managed overrides; Array.Empty
			// supplies the empty argument list for the no-argument signature.
			if (GetType () != typeof (BaseJsonHttpResponseHandler)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The plain base class path caches the no-argument constructor ID on first use.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BaseJsonHttpResponseHandler (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference that is deleted in finally, whichever
			// creation path runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				if (GetType () != typeof (BaseJsonHttpResponseHandler)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Sealed so subclasses can't redirect this call; it invokes the Java onFailure through JNI
		// on Handle, and Java's virtual dispatch decides which implementation runs.
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public sealed override unsafe void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, string p2, Java.Lang.Throwable p3)
		{
			if (id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V");
			// Headers and message are copied into new Java local references; the Throwable is
			// already a Java object and is passed by its own handle, so it needs no cleanup.
			IntPtr native_p1 = JNIEnv.NewArray<Org.Apache.Http.IHeader> (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				args [2] = new JValue (native_p2);
				args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_, args);
			} finally {
				// After the call, any changes Java made to the header array are copied back into
				// p1; both this copy and the delete are skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray<Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Named in the Register attribute on the abstract OnFailure; the runtime calls it to get
		// the delegate that receives Java calls.
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_;
		}

		// Entry point for Java calls: each incoming reference is wrapped with DoNotTransfer, since
		// the Java caller keeps ownership, and then the subclass override runs. The Java Throwable
		// arrives third and the String fourth, matching the abstract signature.
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			BaseJsonHttpResponseHandler __this = Java.Lang.Object.GetObject<BaseJsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			Java.Lang.Throwable p2 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p4 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3, p4);
			// Copies edits the override made to the managed header array back into the Java array
			// the caller passed in.
			if (p1 != null)
				JNIEnv.CopyArray<Org.Apache.Http.IHeader> (p1, native_p1);
		}

		// Works like the sealed OnFailure, but with three arguments and no Throwable, calling
		// Java's onSuccess through a cached method ID.
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, string p2)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewArray<Org.Apache.Http.IHeader> (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_, args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// The delegate is created once and reused for every Java call to the four-argument
		// onSuccess.
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Wraps the Java object as this handler and converts the headers, text and Object
			// before forwarding to the subclass's four-argument OnSuccess.
			BaseJsonHttpResponseHandler __this = Java.Lang.Object.GetObject<BaseJsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p3 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray<Org.Apache.Http.IHeader> (p1, native_p1);
		}

		static Delegate GetParseResponse_Ljava_lang_String_ZHandler ()
		{
			if (cb_parseResponse_Ljava_lang_String_Z == null)
				cb_parseResponse_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ParseResponse_Ljava_lang_String_Z);
			return cb_parseResponse_Ljava_lang_String_Z;
		}

		// Returns a new local reference to the managed result for Java to receive; the string
		// argument is borrowed, not owned.
		static IntPtr n_ParseResponse_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			BaseJsonHttpResponseHandler __this = Java.Lang.Object.GetObject<BaseJsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr result = JNIEnv.ToLocalJniHandle (__this.ParseResponse (p0, p1));
			return result;
		}
	}

	/// <summary>
	/// Concrete wrapper for Java instances of the abstract class that have no managed subclass;
	/// each override forwards to the Java method by a method ID cached in fields separate from the
	/// base class.
	/// </summary>
	[Register ("com/loopj/android/http/BaseJsonHttpResponseHandler", DoNotGenerateAcw = true)]
	internal class BaseJsonHttpResponseHandlerInvoker : BaseJsonHttpResponseHandler {
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_parseResponse_Ljava_lang_String_Z;

		public BaseJsonHttpResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (BaseJsonHttpResponseHandlerInvoker); }
		}

		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, Java.Lang.Throwable p2, string p3, Java.Lang.Object p4)
		{
			// The first call looks up the five-argument onFailure ID on class_ref; later calls
			// reuse it.
			if (id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray<Org.Apache.Http.IHeader> (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Unlike the Throwable, the Object argument is turned into a fresh local reference, so
			// it joins the string in the finally cleanup.
			IntPtr native_p4 = JNIEnv.ToLocalJniHandle (p4);
			try {
				JValue* args = stackalloc JValue [5];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				args [2] = new JValue (p2);
				args [3] = new JValue (native_p3);
				args [4] = new JValue (native_p4);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_, args);
			} finally {
				// Header changes made on the Java side are copied back into the caller's managed
				// array before the local array is freed.
				if (p1 != null) {
					JNIEnv.CopyArray<Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, string p2, Java.Lang.Object p3)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray<Org.Apache.Http.IHeader> (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Same pattern as OnFailure: the string and the Object become local references deleted
			// in finally, and the header array is copied back when it is non-null.
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				args [2] = new JValue (native_p2);
				args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_, args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[Register ("parseResponse", "(Ljava/lang/String;Z)Ljava/lang/Object;", "GetParseResponse_Ljava_lang_String_ZHandler")]
		protected override unsafe Java.Lang.Object ParseResponse (string p0, bool p1)
		{
			// The parseResponse method ID is looked up only on the first call through the invoker.
			if (id_parseResponse_Ljava_lang_String_Z == IntPtr.Zero)
				id_parseResponse_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "parseResponse", "(Ljava/lang/String;Z)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_p0);
				args [1] = new JValue (p1);
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, so it is not deleted here; only the string argument is.
				Java.Lang.Object result = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_parseResponse_Ljava_lang_String_Z, args), JniHandleOwnership.TransferLocalRef);
				return result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
