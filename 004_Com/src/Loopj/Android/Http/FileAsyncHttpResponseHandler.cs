/*
 * Binds a Java HTTP response handler class to C# through JNI. Properties read and write the Java
 * object's fields directly, and the constructors create the matching Java peer. Virtual members
 * either call into Java or are invoked from Java through callback delegates. Every JNI field,
 * method and constructor ID is looked up lazily against class_ref and cached in a static field, so
 * the first use of each member pays for the lookup. Each overridable Java method has a static
 * Get…Handler that builds a delegate once; its n_ method turns raw JNI handles into managed
 * objects and calls the C# virtual or abstract member, so a subclass's implementation runs when
 * Java invokes the method.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Loopj.Android.Http {
    /// <summary>
    /// DoNotGenerateAcw=true maps this type onto the named Java class and tells the Android
    /// toolchain not to produce a Java callable wrapper for the type itself, because the Java class
    /// already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/loopj/android/http/FileAsyncHttpResponseHandler", DoNotGenerateAcw=true)]
    public abstract class FileAsyncHttpResponseHandler : Com.Loopj.Android.Http.AsyncHttpResponseHandler {
        /// <summary>
        /// Cached JNI field ID for the Java boolean field append; IntPtr.Zero until the first get
        /// or set.
        /// </summary>
        static IntPtr append_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/field[@name='append']"
		[global::Android.Runtime.RegisterAttribute ("append")]
		protected bool Append {
			get {
				// The ID is resolved on first access. "Z" is the JNI type code for boolean, so it
				// has to match the Java field's declared type or GetFieldID fails.
				if (append_jfieldId == IntPtr.Zero)
					append_jfieldId = JNIEnv.GetFieldID (class_ref, "append", "Z");
				// Reads the field straight from the Java object identified by Handle; no Java
				// getter method runs.
				return JNIEnv.GetBooleanField (Handle, append_jfieldId);
			}
			set {
				if (append_jfieldId == IntPtr.Zero)
					append_jfieldId = JNIEnv.GetFieldID (class_ref, "append", "Z");
				// Writes the field directly on the Java object, so no Java setter logic runs.
				JNIEnv.SetField (Handle, append_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the java.io.File field file; its signature "Ljava/io/File;" is
		/// the JNI form of that class name.
		/// </summary>
		static IntPtr file_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/field[@name='file']"
		[global::Android.Runtime.RegisterAttribute ("file")]
		protected Java.IO.File File {
			get {
				if (file_jfieldId == IntPtr.Zero)
					file_jfieldId = JNIEnv.GetFieldID (class_ref, "file", "Ljava/io/File;");
				// GetObjectField yields a new local reference, which has to be released or handed
				// to an owner.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, file_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper so it is
				// released. When the Java field is null, the result is null.
				return Java.Lang.Object.GetObject<Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (file_jfieldId == IntPtr.Zero)
					file_jfieldId = JNIEnv.GetFieldID (class_ref, "file", "Ljava/io/File;");
				// ToLocalJniHandle creates a local JNI reference for the managed File so it can be
				// passed to SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, file_jfieldId, native_value);
				} finally {
					// Deleting the temporary local reference in finally keeps it from piling up in
					// the JNI local-reference table even if SetField throws. The Java field keeps
					// its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for the java.io.File field frontendFile, resolved the same lazy way
		/// as file.
		/// </summary>
		static IntPtr frontendFile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/field[@name='frontendFile']"
		[global::Android.Runtime.RegisterAttribute ("frontendFile")]
		protected Java.IO.File FrontendFile {
			get {
				if (frontendFile_jfieldId == IntPtr.Zero)
					frontendFile_jfieldId = JNIEnv.GetFieldID (class_ref, "frontendFile", "Ljava/io/File;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, frontendFile_jfieldId);
				// Ownership of the fetched local reference passes to the wrapper, as in File.
				return Java.Lang.Object.GetObject<Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (frontendFile_jfieldId == IntPtr.Zero)
					frontendFile_jfieldId = JNIEnv.GetFieldID (class_ref, "frontendFile", "Ljava/io/File;");
				// A temporary local reference is created for the write and freed in the finally
				// below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, frontendFile_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java boolean field renameIfExists ("Z").
		/// </summary>
		static IntPtr renameIfExists_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/field[@name='renameIfExists']"
		[global::Android.Runtime.RegisterAttribute ("renameIfExists")]
		protected bool RenameIfExists {
			get {
				if (renameIfExists_jfieldId == IntPtr.Zero)
					renameIfExists_jfieldId = JNIEnv.GetFieldID (class_ref, "renameIfExists", "Z");
				// Reads the field value directly from the Java object, bypassing any accessor.
				return JNIEnv.GetBooleanField (Handle, renameIfExists_jfieldId);
			}
			set {
				if (renameIfExists_jfieldId == IntPtr.Zero)
					renameIfExists_jfieldId = JNIEnv.GetFieldID (class_ref, "renameIfExists", "Z");
				JNIEnv.SetField (Handle, renameIfExists_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached reference to this Java class, filled by FindClass through the ref parameter. It
		/// is declared new so this type resolves its own Java class rather than the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The first call looks up the class by its JNI name and stores it in
				// java_class_handle; later calls reuse the stored handle.
				return JNIEnv.FindClass ("com/loopj/android/http/FileAsyncHttpResponseHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level in the hierarchy at which the virtual
		/// members below stop dispatching virtually into Java and switch to nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Compared with GetType() in each virtual member; equality means the instance is
			// exactly this binding type and not a managed subclass.
			get { return typeof (FileAsyncHttpResponseHandler); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given JNI reference.
		/// </summary>
		protected FileAsyncHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FileAsyncHttpResponseHandler (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer already exists for this managed object, so
			// a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Constructor arguments are marshalled into a stack-allocated JValue array, one
				// slot per Java parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object must be created from the subclass's own
				// Java type so its overrides are reachable. That type's constructor is located by
				// the signature string instead of a cached ID.
				if (GetType () != typeof (FileAsyncHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is set from StartCreateInstance before FinishCreateInstance runs
					// the Java constructor.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// For the exact type, the constructor method ID is resolved once and cached;
				// "<init>" is the JNI name for constructors.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java (Context) constructor on the object just allocated and bound to
				// Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the Java constructor taking a Context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe FileAsyncHttpResponseHandler (Java.IO.File p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the Context constructor when a Java peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Managed subclasses are created through their own Java type, using the (File)
				// signature.
				if (GetType () != typeof (FileAsyncHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
					return;
				}

				// The exact-type path caches the (Ljava/io/File;)V constructor ID on first use.
				if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
					id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the Java constructor taking a File.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/File;Z)V", "")]
		public unsafe FileAsyncHttpResponseHandler (Java.IO.File p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots hold the File and the boolean, in the order fixed by the signature
				// (Ljava/io/File;Z)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Subclass instances are created through their own Java type with the same
				// two-argument signature.
				if (GetType () != typeof (FileAsyncHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;Z)V", __args);
					return;
				}

				// Caches the (File, boolean) constructor ID on the first exact-type construction.
				if (id_ctor_Ljava_io_File_Z == IntPtr.Zero)
					id_ctor_Ljava_io_File_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the Java constructor taking a File and one boolean.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_Z;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/File;ZZ)V", "")]
		public unsafe FileAsyncHttpResponseHandler (Java.IO.File p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots hold the File and two booleans, in the order of (Ljava/io/File;ZZ)V.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Subclass instances take the same signature-based path as the other constructors.
				if (GetType () != typeof (FileAsyncHttpResponseHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;ZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;ZZ)V", __args);
					return;
				}

				// Caches the (File, boolean, boolean) constructor ID on first use.
				if (id_ctor_Ljava_io_File_ZZ == IntPtr.Zero)
					id_ctor_Ljava_io_File_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;ZZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_ZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_ZZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the three-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_ZZ;

#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 is suppressed because these delegate fields and n_ methods are reached only
		/// by name, through the connector string in a Register attribute.
		/// </summary>
		static Delegate cb_getOriginalFile;
		/// <summary>
		/// The Register attribute on OriginalFile names this method. It builds the Java-to-managed
		/// delegate on the first call and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetOriginalFileHandler ()
		{
			if (cb_getOriginalFile == null)
				cb_getOriginalFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalFile);
			return cb_getOriginalFile;
		}

		/// <summary>
		/// Called from Java. The native this is wrapped with DoNotTransfer because the reference
		/// belongs to the JNI call, and the virtual property is read so a C# override is honoured.
		/// The result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetOriginalFile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OriginalFile);
		}
#pragma warning restore 0169

		static IntPtr id_getOriginalFile;
		/// <summary>
		/// Returns a File from the Java method getOriginalFile.
		/// </summary>
		protected virtual Java.IO.File OriginalFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='getOriginalFile' and count(parameter)=0]"
			[Register ("getOriginalFile", "()Ljava/io/File;", "GetGetOriginalFileHandler")]
			get {
				if (id_getOriginalFile == IntPtr.Zero)
					id_getOriginalFile = JNIEnv.GetMethodID (class_ref, "getOriginalFile", "()Ljava/io/File;");
				// For the exact type, a normal virtual Java call is made. For a managed subclass,
				// this class's Java implementation is called nonvirtually, because a virtual call
				// would be routed back into the managed override and loop. The nonvirtual path
				// looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getOriginalFile), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalFile", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getTargetFile callback, built by the handler below.
		/// </summary>
		static Delegate cb_getTargetFile;
		static Delegate GetGetTargetFileHandler ()
		{
			if (cb_getTargetFile == null)
				cb_getTargetFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetFile);
			return cb_getTargetFile;
		}

		/// <summary>
		/// Java-to-managed entry for getTargetFile; it returns the managed TargetFile value as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetTargetFile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetFile);
		}
#pragma warning restore 0169

		static IntPtr id_getTargetFile;
		/// <summary>
		/// Public virtual wrapper for the Java method getTargetFile.
		/// </summary>
		public virtual Java.IO.File TargetFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='getTargetFile' and count(parameter)=0]"
			[Register ("getTargetFile", "()Ljava/io/File;", "GetGetTargetFileHandler")]
			get {
				if (id_getTargetFile == IntPtr.Zero)
					id_getTargetFile = JNIEnv.GetMethodID (class_ref, "getTargetFile", "()Ljava/io/File;");
				// Uses the same threshold test as OriginalFile to choose a virtual or nonvirtual
				// Java call.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getTargetFile), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetFile", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getTargetFileByParsingURL callback.
		/// </summary>
		static Delegate cb_getTargetFileByParsingURL;
		static Delegate GetGetTargetFileByParsingURLHandler ()
		{
			if (cb_getTargetFileByParsingURL == null)
				cb_getTargetFileByParsingURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetFileByParsingURL);
			return cb_getTargetFileByParsingURL;
		}

		/// <summary>
		/// Java-to-managed entry that reads TargetFileByParsingURL on the wrapper and returns it as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetTargetFileByParsingURL (IntPtr jnienv, IntPtr native__this)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetFileByParsingURL);
		}
#pragma warning restore 0169

		static IntPtr id_getTargetFileByParsingURL;
		/// <summary>
		/// Wraps the Java method getTargetFileByParsingURL and returns its File result.
		/// </summary>
		protected virtual Java.IO.File TargetFileByParsingURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='getTargetFileByParsingURL' and count(parameter)=0]"
			[Register ("getTargetFileByParsingURL", "()Ljava/io/File;", "GetGetTargetFileByParsingURLHandler")]
			get {
				if (id_getTargetFileByParsingURL == IntPtr.Zero)
					id_getTargetFileByParsingURL = JNIEnv.GetMethodID (class_ref, "getTargetFileByParsingURL", "()Ljava/io/File;");
				// Calls virtually for the exact type, and nonvirtually on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getTargetFileByParsingURL), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetFileByParsingURL", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the deleteTargetFile callback, whose signature returns a boolean.
		/// </summary>
		static Delegate cb_deleteTargetFile;
		static Delegate GetDeleteTargetFileHandler ()
		{
			if (cb_deleteTargetFile == null)
				cb_deleteTargetFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DeleteTargetFile);
			return cb_deleteTargetFile;
		}

		/// <summary>
		/// The boolean result needs no handle conversion and goes straight back to Java.
		/// </summary>
		static bool n_DeleteTargetFile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteTargetFile ();
		}
#pragma warning restore 0169

		static IntPtr id_deleteTargetFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='deleteTargetFile' and count(parameter)=0]"
		[Register ("deleteTargetFile", "()Z", "GetDeleteTargetFileHandler")]
		public virtual bool DeleteTargetFile ()
		{
			// Caches the ID of the Java method deleteTargetFile, which has signature ()Z.
			if (id_deleteTargetFile == IntPtr.Zero)
				id_deleteTargetFile = JNIEnv.GetMethodID (class_ref, "deleteTargetFile", "()Z");
			// Returns the Java method's boolean result, picking virtual or nonvirtual dispatch by
			// the threshold test.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_deleteTargetFile);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteTargetFile", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getResponseData(HttpEntity) callback.
		/// </summary>
		static Delegate cb_getResponseData_Lorg_apache_http_HttpEntity_;
		static Delegate GetGetResponseData_Lorg_apache_http_HttpEntity_Handler ()
		{
			if (cb_getResponseData_Lorg_apache_http_HttpEntity_ == null)
				cb_getResponseData_Lorg_apache_http_HttpEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseData_Lorg_apache_http_HttpEntity_);
			return cb_getResponseData_Lorg_apache_http_HttpEntity_;
		}

		/// <summary>
		/// The HttpEntity argument is wrapped without taking ownership. The managed byte array that
		/// comes back is copied into a new Java byte[] by NewArray.
		/// </summary>
		static IntPtr n_GetResponseData_Lorg_apache_http_HttpEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHttpEntity p0 = Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray(__this.GetResponseData (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getResponseData_Lorg_apache_http_HttpEntity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='getResponseData' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpEntity']]"
		[Register ("getResponseData", "(Lorg/apache/http/HttpEntity;)[B", "GetGetResponseData_Lorg_apache_http_HttpEntity_Handler")]
		protected virtual unsafe byte[] GetResponseData (Org.Apache.Http.IHttpEntity p0)
		{
			// Caches the ID of the Java method getResponseData, which takes an HttpEntity and
			// returns a byte[].
			if (id_getResponseData_Lorg_apache_http_HttpEntity_ == IntPtr.Zero)
				id_getResponseData_Lorg_apache_http_HttpEntity_ = JNIEnv.GetMethodID (class_ref, "getResponseData", "(Lorg/apache/http/HttpEntity;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetArray copies the returned Java byte[] into a managed byte[]. TransferLocalRef
			// releases the Java array's local reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getResponseData_Lorg_apache_http_HttpEntity_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseData", "(Lorg/apache/http/HttpEntity;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getTemporaryFile(Context) callback.
		/// </summary>
		static Delegate cb_getTemporaryFile_Landroid_content_Context_;
		static Delegate GetGetTemporaryFile_Landroid_content_Context_Handler ()
		{
			if (cb_getTemporaryFile_Landroid_content_Context_ == null)
				cb_getTemporaryFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTemporaryFile_Landroid_content_Context_);
			return cb_getTemporaryFile_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context argument without taking ownership, calls the managed virtual, and
		/// returns the File as a new local reference.
		/// </summary>
		static IntPtr n_GetTemporaryFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTemporaryFile (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getTemporaryFile_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='getTemporaryFile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getTemporaryFile", "(Landroid/content/Context;)Ljava/io/File;", "GetGetTemporaryFile_Landroid_content_Context_Handler")]
		protected virtual unsafe Java.IO.File GetTemporaryFile (global::Android.Content.Context p0)
		{
			// Caches the ID of the Java method getTemporaryFile, which takes a Context and returns
			// a File.
			if (id_getTemporaryFile_Landroid_content_Context_ == IntPtr.Zero)
				id_getTemporaryFile_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getTemporaryFile", "(Landroid/content/Context;)Ljava/io/File;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the threshold test to make either a virtual or a nonvirtual call on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getTemporaryFile_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTemporaryFile", "(Landroid/content/Context;)Ljava/io/File;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for the Java onFailure overload that receives the body as a byte array.
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
		public sealed override unsafe void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, byte[] p2, Java.Lang.Throwable p3)
		{
			// The ID is looked up on first call. The override is sealed, so no threshold test or
			// callback connector is needed.
			if (id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V");
			// Both managed arrays are copied into new Java arrays before the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// A plain virtual Java call; because this override is sealed, no managed subclass
				// can intercept this overload.
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_, __args);
			} finally {
				// After the call, any changes Java made to the arrays are copied back into the
				// managed arrays and the local references are freed. Arrays passed as null are
				// skipped.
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
		/// Delegate cache for the abstract onFailure overload that receives a File.
		/// </summary>
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_;
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_;
		}

		/// <summary>
		/// Parameter roles shift from the byte-array overload: native_p2 is the Throwable and
		/// native_p3 is the File. All three are wrapped without taking ownership.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			Java.Lang.Throwable p2 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			Java.IO.File p3 = Java.Lang.Object.GetObject<Java.IO.File> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3);
			// After the managed handler returns, header array elements are copied back to the Java
			// array so Java sees any replacements.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on the abstract OnFailure below points Java's onFailure(int,
		/// Header[], Throwable, File) at the connector above, so Java calls reach the subclass's
		/// implementation.
		/// </summary>
		static IntPtr id_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='java.io.File']]"
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/io/File;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_Handler")]
		public abstract void OnFailure (int p0, Org.Apache.Http.IHeader[] p1, Java.Lang.Throwable p2, Java.IO.File p3);

		/// <summary>
		/// Cached method ID for the Java onSuccess overload that receives the body as a byte array.
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "")]
		public sealed override unsafe void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			// Looked up on the first call. Like the matching OnFailure, this override is sealed
			// and always calls into Java.
			if (id_onSuccess_IarrayLorg_apache_http_Header_arrayB == IntPtr.Zero)
				id_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I[Lorg/apache/http/Header;[B)V");
			// The status headers and body are copied into fresh Java arrays for the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Virtual Java dispatch; managed subclasses cannot override this overload.
				JNIEnv.CallVoidMethod  (Handle, id_onSuccess_IarrayLorg_apache_http_Header_arrayB, __args);
			} finally {
				// Java-side changes are copied back into each non-null managed array, then its
				// local reference is deleted.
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
		/// Delegate cache for the abstract onSuccess overload that receives a File.
		/// </summary>
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_;
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_;
		}

		/// <summary>
		/// native_p2 here is the File, not a byte array; it is wrapped without taking ownership.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Loopj.Android.Http.FileAsyncHttpResponseHandler __this = Java.Lang.Object.GetObject<Com.Loopj.Android.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHeader[] p1 = (Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Apache.Http.IHeader));
			Java.IO.File p2 = Java.Lang.Object.GetObject<Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's implementation of the abstract File overload.
			__this.OnSuccess (p0, p1, p2);
			// Copies header array elements back to Java after the handler runs, as in the failure
			// callback.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute below ties Java's onSuccess(int, Header[], File) to its
		/// connector, so every concrete subclass must implement it.
		/// </summary>
		static IntPtr id_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='FileAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.io.File']]"
		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/io/File;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_Handler")]
		public abstract void OnSuccess (int p0, Org.Apache.Http.IHeader[] p1, Java.IO.File p2);

	}
}
