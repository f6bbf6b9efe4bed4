/*
 * Exposes a Java HTTP response handler class to C# through JNI. Each constructor either adopts an
 * existing Java object or creates a new one, and each public member forwards its call to the
 * matching Java method using method IDs that are looked up once and cached in static fields. Calls
 * from Java come in the other way through the static n_ methods, wrapped by the delegates that the
 * Get...Handler methods return. Those methods find the managed peer and call its virtual member,
 * so a C# subclass can override onSuccess, onFailure, parseResponse and the compatibility flag.
 * ThresholdType and ThresholdClass decide whether a forwarded call dispatches virtually or
 * non-virtually. Arrays and strings become JNI local references before a call and are released in
 * finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Http;
using Org.Json;

namespace Com.Loopj.Android.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']"
	[global::Android.Runtime.Register ("com/loopj/android/http/JsonHttpResponseHandler", DoNotGenerateAcw=true)]
	public class JsonHttpResponseHandler : global::Com.Loopj.Android.Http.TextHttpResponseHandler {
		/// <summary>
		/// Cached Java class handle, shared by every instance and by every method-ID lookup in this
		/// type. It is filled through the ref argument the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves the slash-separated class name only while java_class_handle is
		/// still zero and stores the result there, so later reads reuse it. The new modifier hides
		/// the parent's class_ref so that lookups here target this class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/JsonHttpResponseHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the forwarding members below: when the object's runtime type differs from
		/// ThresholdType, they call this class's Java method non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that counts as "not subclassed". For an object whose GetType() equals
		/// it, member calls use ordinary virtual JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JsonHttpResponseHandler); }
		}

		/// <summary>
		/// Wraps an already existing Java object without running any Java constructor. transfer
		/// tells the base class whether this wrapper takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected JsonHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is filled on the first direct
		/// construction of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/constructor[@name='JsonHttpResponseHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public JsonHttpResponseHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already non-zero when the base constructor has attached a Java
			// instance. In that case no second Java object may be created, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty because this constructor allocates no temporary
			// references that would need releasing.
			try {
				// For a C# subclass, the Java object is created from the subclass's own registered
				// Java type with the same "()V" signature. The Java side then matches the managed
				// type, and Java calls to overridden methods can reach the subclass.
				if (GetType () != typeof (JsonHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The subclass path ends here; the cached id_ctor belongs to this class only
					// and must not be used for a subclass type.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazy lookup: only the first direct construction pays for GetMethodID, and every
				// later one reuses the stored ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation happens in two steps, with SetHandle between them. The wrapper takes
				// the new local reference (TransferLocalRef) as its own before
				// FinishCreateInstance runs the Java constructor on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor that takes one boolean, signature (Z)V.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/constructor[@name='JsonHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe JsonHttpResponseHandler (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument buffer on the stack. It stays valid only until this
				// constructor returns, which is enough because both create calls complete before
				// then.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same subclass branch as the no-argument constructor. The boolean buffer goes to
				// the subclass's Java type under the same (Z)V signature.
				if (GetType () != typeof (JsonHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Z)V", __args);
					return;
				}

				// Cached on first use, like id_ctor, and used only for objects whose exact type is
				// this class.
				if (id_ctor_Z == IntPtr.Zero)
					id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor that takes a single java.lang.String.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/constructor[@name='JsonHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JsonHttpResponseHandler (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object already exists, so no string is converted
			// and nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string is converted to a JNI local reference before the try block, so the
			// finally block can release it whether construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot holds the string's local reference, not the C# string itself.
				__args [0] = new JValue (native_p0);
				// For subclasses, the Java object is built from the managed type's own Java class
				// with the same string argument.
				if (GetType () != typeof (JsonHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Cached on first direct construction with a string argument.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Frees the temporary local reference on every path out of the try block,
				// including the early return in the subclass branch.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID of the Java constructor taking a String and a boolean, signature
		/// (Ljava/lang/String;Z)V.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/constructor[@name='JsonHttpResponseHandler' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe JsonHttpResponseHandler (string? p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try block for the same reason as in the one-string constructor:
			// the finally block must be able to free it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in Java parameter order. For a call with ("x", true), slot 0 holds the
				// local reference to "x" and slot 1 holds true, matching (Ljava/lang/String;Z)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A subclass gets its own Java type constructed with the same two-argument
				// signature and buffer.
				if (GetType () != typeof (JsonHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Z)V", __args);
					return;
				}

				// Lazily cached, and used only when the exact type is this class.
				if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
			} finally {
				// Releases the string reference after either branch has finished with the argument
				// buffer.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate after its first creation, so every Java-to-C# call of
		/// isUseRFC5179CompatibilityMode shares one wrapper.
		/// </summary>
		static Delegate? cb_isUseRFC5179CompatibilityMode;
		/// <summary>
		/// Named as the connector in the getter's Register attribute. It supplies the delegate that
		/// binds the Java method to n_IsUseRFC5179CompatibilityMode for managed subclasses.
		/// </summary>
		static Delegate GetIsUseRFC5179CompatibilityModeHandler ()
		{
			if (cb_isUseRFC5179CompatibilityMode == null)
				cb_isUseRFC5179CompatibilityMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseRFC5179CompatibilityMode);
			return cb_isUseRFC5179CompatibilityMode;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the managed peer for native__this without
		/// taking ownership of the reference, then reads the virtual property, so a C# override
		/// supplies the answer.
		/// </summary>
		static bool n_IsUseRFC5179CompatibilityMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseRFC5179CompatibilityMode;
		}

		/// <summary>
		/// Cached callback delegate for the setter, created once on first request.
		/// </summary>
		static Delegate? cb_setUseRFC5179CompatibilityMode_Z;
		/// <summary>
		/// Connector named in the setter's Register attribute; it binds the Java setter to
		/// n_SetUseRFC5179CompatibilityMode_Z.
		/// </summary>
		static Delegate GetSetUseRFC5179CompatibilityMode_ZHandler ()
		{
			if (cb_setUseRFC5179CompatibilityMode_Z == null)
				cb_setUseRFC5179CompatibilityMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseRFC5179CompatibilityMode_Z);
			return cb_setUseRFC5179CompatibilityMode_Z;
		}

		/// <summary>
		/// Java-to-C# entry for the setter: it finds the managed peer and assigns the incoming
		/// boolean through the virtual property, so any C# override runs.
		/// </summary>
		static void n_SetUseRFC5179CompatibilityMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UseRFC5179CompatibilityMode = p0;
		}

		/// <summary>
		/// Method ID of the Java getter, cached on the first read through class_ref.
		/// </summary>
		static IntPtr id_isUseRFC5179CompatibilityMode;
		/// <summary>
		/// Method ID of the Java setter, cached on the first write.
		/// </summary>
		static IntPtr id_setUseRFC5179CompatibilityMode_Z;
		/// <summary>
		/// The flag is stored only in the Java object. Both accessors go straight to the Java
		/// getter and setter, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe bool UseRFC5179CompatibilityMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='isUseRFC5179CompatibilityMode' and count(parameter)=0]"
			[Register ("isUseRFC5179CompatibilityMode", "()Z", "GetIsUseRFC5179CompatibilityModeHandler")]
			get {
				// Looks the getter ID up once, using this class's handle.
				if (id_isUseRFC5179CompatibilityMode == IntPtr.Zero)
					id_isUseRFC5179CompatibilityMode = JNIEnv.GetMethodID (class_ref, "isUseRFC5179CompatibilityMode", "()Z");
				try {

					// A plain instance calls virtually. For a subclass, the call goes
					// non-virtually to this class's Java getter, because a virtual call could
					// reach the subclass's Java override, route back into this managed property
					// and recurse. The non-virtual branch looks up the method ID on every call
					// instead of using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUseRFC5179CompatibilityMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseRFC5179CompatibilityMode", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='setUseRFC5179CompatibilityMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseRFC5179CompatibilityMode", "(Z)V", "GetSetUseRFC5179CompatibilityMode_ZHandler")]
			set {
				// Looks the setter ID up once.
				if (id_setUseRFC5179CompatibilityMode_Z == IntPtr.Zero)
					id_setUseRFC5179CompatibilityMode_Z = JNIEnv.GetMethodID (class_ref, "setUseRFC5179CompatibilityMode", "(Z)V");
				try {
					// One slot holding the new value as a Java boolean.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same dispatch choice as the getter: virtual for this exact type, non-virtual
					// to this class's Java setter for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUseRFC5179CompatibilityMode_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseRFC5179CompatibilityMode", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the Java onFailure that takes raw response bytes.
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
		public sealed override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[]? p1, byte[]? p2, global::Java.Lang.Throwable? p3)
		{
			// Cached on first call; there is no subclass branch, because this overload is sealed.
			if (id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V");
			// Both managed arrays are copied into new Java arrays before the call, because Java
			// cannot read C# arrays directly.
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The Throwable already wraps a Java object, so its handle is passed as is and
				// nothing needs freeing afterwards.
				__args [3] = new JValue (p3);
				// Always a virtual call. The method is sealed and registered without a connector,
				// so no managed subclass can intercept this overload.
				JNIEnv.CallVoidMethod (Handle, id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_, __args);
			} finally {
				// After the call, the Java arrays are copied back into the managed arrays, so any
				// element changes made in Java are visible to the caller. Each temporary is copied
				// and freed only when its managed array was non-null.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the String overload of onFailure.
		/// </summary>
		static Delegate? cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// Connector named in the Register attribute of the String overload; it binds that Java
		/// method to the static marshaler below.
		/// </summary>
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Converts each JNI argument into a managed value with DoNotTransfer, because the Java
		/// caller still owns the references. It then calls the virtual OnFailure, so a C# override
		/// receives the failure.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The header array becomes a managed array of IHeader wrappers.
			global::Org.Apache.Http.IHeader[]? p1 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The Throwable is wrapped without taking ownership; the wrapper only views the
			// caller's reference.
			global::Java.Lang.Throwable? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3);
			// Element changes made by the override are written back into the caller's Java array.
			// The string needs no copy-back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID of the Java onFailure taking headers, a String and a Throwable.
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[]? p1, string? p2, global::Java.Lang.Throwable? p3)
		{
			// Lazily cached for the virtual-dispatch path.
			if (id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V");
			// Two temporaries are made here: a Java array for the headers and a Java string for
			// p2.
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Passed by its existing Java handle.
				__args [3] = new JValue (p3);

				// Virtual call for this exact type. A subclass calls this class's Java method
				// non-virtually, so an override calling the base does not loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V"), __args);
			} finally {
				// Header elements are copied back and the array reference is freed, but only when
				// headers were supplied.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The string reference is freed without a null check, unlike the array, which is
				// freed only when p1 is non-null.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that reports a failure together with a JSON array.
		/// </summary>
		static Delegate? cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_;
		/// <summary>
		/// Connector for the JSONArray failure overload, named in its Register attribute.
		/// </summary>
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Marshals a Java call into the managed override: headers, Throwable and JSON array are
		/// all wrapped without taking ownership.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHeader[]? p1 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Java.Lang.Throwable? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The JSON array is looked up as a managed JSONArray wrapper around the caller's
			// reference.
			global::Org.Json.JSONArray? p3 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual overload, where a subclass can handle the failure.
			__this.OnFailure (p0, p1, p2, p3);
			// The header array is the only argument copied back; the Java objects are shared by
			// reference.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID of onFailure(int, Header[], Throwable, JSONArray), cached on first virtual
		/// call.
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='org.json.JSONArray']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONArray;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[]? p1, global::Java.Lang.Throwable? p2, global::Org.Json.JSONArray? p3)
		{
			if (id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONArray;)V");
			// Only the headers need a temporary Java array. The Throwable and JSONArray are
			// already Java objects and go in by handle.
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);

				// Dispatch choice as in the other overridable members: virtual for this exact
				// type, non-virtual to this class's Java method otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONArray;)V"), __args);
			} finally {
				// Frees the only temporary created by this method, after copying its elements
				// back.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the overload that reports a failure together with a JSON object.
		/// </summary>
		static Delegate? cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_;
		/// <summary>
		/// Connector for the JSONObject failure overload, named in its Register attribute.
		/// </summary>
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Same marshaling as the JSONArray variant, except that the last argument is wrapped as a
		/// JSONObject.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHeader[]? p1 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Java.Lang.Throwable? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? p3 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, or the forwarding body below when none exists.
			__this.OnFailure (p0, p1, p2, p3);
			// Writes header changes back into the Java caller's array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID of onFailure(int, Header[], Throwable, JSONObject).
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='org.json.JSONObject']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONObject;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[]? p1, global::Java.Lang.Throwable? p2, global::Org.Json.JSONObject? p3)
		{
			if (id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONObject;)V");
			// Only the headers array is converted; the Throwable and JSONObject handles are passed
			// directly.
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);

				// Non-virtual dispatch for subclasses stops the call from re-entering a managed
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Copies the header elements back and releases the temporary when headers were
				// given.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Method ID of the Java onSuccess that takes raw response bytes.
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "")]
		public sealed override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[]? p1, byte[]? p2)
		{
			// Cached on first call. As with the byte-array onFailure, this overload is sealed and
			// has no connector.
			if (id_onSuccess_IarrayLorg_apache_http_Header_arrayB == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;[B)V");
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			// The response bytes are copied into a new Java byte array for the call.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Always virtual dispatch; no managed override of this overload can exist.
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_IarrayLorg_apache_http_Header_arrayB, __args);
			} finally {
				// Copies Java-side element changes back into both managed arrays and frees each
				// temporary that was created for a non-null array.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to onSuccess with a String body.
		/// </summary>
		static Delegate? cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
		/// <summary>
		/// Connector named in the Register attribute of the String onSuccess overload.
		/// </summary>
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the status code, headers and body string from the Java call, then invokes the
		/// virtual OnSuccess so a C# override sees the response.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHeader[]? p1 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			// The body string is converted into a managed copy, so no copy-back is needed for it.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0, p1, p2);
			// Header element changes made by the override are pushed back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID of onSuccess(int, Header[], String).
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Handler")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[]? p1, string? p2)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			// Creates a Java string for p2, which the finally block always releases.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				// Virtual for this exact type; non-virtual to this class's Java method for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V"), __args);
			} finally {
				// Header copy-back and release happen only when p1 was supplied.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Releases the body string's temporary reference on every path.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that delivers a successful response as a JSON array.
		/// </summary>
		static Delegate? cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_;
		/// <summary>
		/// Connector for the JSONArray onSuccess overload, named in its Register attribute.
		/// </summary>
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Wraps the incoming headers and JSON array without taking ownership, then calls the
		/// virtual OnSuccess.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHeader[]? p1 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Org.Json.JSONArray? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
			// Copies header changes back to Java after the managed call.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID of onSuccess(int, Header[], JSONArray).
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='org.json.JSONArray']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONArray;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[]? p1, global::Org.Json.JSONArray? p2)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONArray;)V");
			// Only the headers need conversion; p2 goes in by its existing Java handle.
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);

				// Dispatch rule shared by all overridable members of this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONArray;)V"), __args);
			} finally {
				// Copies the header elements back and frees the temporary Java array.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the overload that delivers a successful response as a JSON object.
		/// </summary>
		static Delegate? cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_;
		/// <summary>
		/// Connector for the JSONObject onSuccess overload, named in its Register attribute.
		/// </summary>
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Same pattern as the JSONArray marshaler, with p2 wrapped as a JSONObject.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHeader[]? p1 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
			// Header elements edited by the override are written back to the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID of onSuccess(int, Header[], JSONObject).
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONObject;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[]? p1, global::Org.Json.JSONObject? p2)
		{
			if (id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONObject;)V");
			// A Java array is built for the headers; the JSONObject needs no conversion.
			IntPtr native_p1 = JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);

				// A subclass calls non-virtually so that a base call from a C# override runs the
				// Java implementation of this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Releases the headers temporary after copying its contents back.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to parseResponse, the only callback here that returns a
		/// value.
		/// </summary>
		static Delegate? cb_parseResponse_arrayB;
		/// <summary>
		/// Connector named in ParseResponse's Register attribute; it binds the Java method to
		/// n_ParseResponse_arrayB.
		/// </summary>
		static Delegate GetParseResponse_arrayBHandler ()
		{
			if (cb_parseResponse_arrayB == null)
				cb_parseResponse_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseResponse_arrayB);
			return cb_parseResponse_arrayB;
		}

		/// <summary>
		/// Converts the Java byte array to a managed array, lets the virtual ParseResponse produce
		/// the result, and hands that result back to Java as a JNI handle.
		/// </summary>
		static IntPtr n_ParseResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed array is a copy of the Java array's contents, read without taking
			// ownership of the reference.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ToLocalJniHandle turns the returned managed object into a local reference, which
			// becomes the Java method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseResponse (p0));
			// Byte changes made by the override are copied back into the caller's Java array after
			// the result has been converted.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID of parseResponse(byte[]), whose Java return type is Object.
		/// </summary>
		static IntPtr id_parseResponse_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='JsonHttpResponseHandler']/method[@name='parseResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseResponse", "([B)Ljava/lang/Object;", "GetParseResponse_arrayBHandler")]
		protected virtual unsafe global::Java.Lang.Object? ParseResponse (byte[]? p0)
		{
			if (id_parseResponse_arrayB == IntPtr.Zero)
				id_parseResponse_arrayB = JNIEnv.GetMethodID (class_ref, "parseResponse", "([B)Ljava/lang/Object;");
			// The managed bytes are copied into a temporary Java byte array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Java.Lang.Object? __ret;
				// TransferLocalRef hands the local reference returned by the call to the new
				// wrapper, so this method does not delete it. The subclass branch calls this
				// class's Java method non-virtually, as elsewhere.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_parseResponse_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseResponse", "([B)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copies the Java array back into p0 and frees it, but only when p0 was non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
