/*
 * Exposes the Java class com/galravio/LicenceManager to C# as a managed peer, with a static
 * accessor that calls Java's getInstance and three string properties, each backed by a Java getter
 * and setter. Calls made from C# go through JNI method IDs that are looked up against class_ref
 * and cached in static fields. When Java calls one of these methods on a managed subclass, control
 * comes back through the n_ callbacks. Their delegates are created on demand by the handler
 * methods named in each Register attribute. Strings cross the boundary as JNI local references
 * that are converted and released within each call.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Galravio {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is generated for this type; it binds the existing
	/// com/galravio/LicenceManager class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galravio/LicenceManager", DoNotGenerateAcw=true)]
	public class LicenceManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by FindClass the first time class_ref is read and reused on later reads, so
		/// the class is resolved only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/LicenceManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and the managed type where this
		/// binding stops. The property accessors compare GetType() with ThresholdType to choose
		/// between a virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LicenceManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the base class
		/// whether to take over, copy or leave the incoming reference.
		/// </summary>
		protected LicenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Galravio.LicenceManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/galravio/LicenceManager;", "GetGetInstanceHandler")]
			get {
				// The method ID is looked up on the first read only and cached for later calls.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/galravio/LicenceManager;");
				// Every read calls getInstance again. TransferLocalRef gives GetObject ownership
				// of the returned local reference while it maps that reference to a LicenceManager
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMapSDKKey;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute, used when Java dispatch into a
		/// managed subclass is set up. The delegate is built once and kept in cb_getMapSDKKey.
		/// </summary>
		static Delegate GetGetMapSDKKeyHandler ()
		{
			if (cb_getMapSDKKey == null)
				cb_getMapSDKKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapSDKKey);
			return cb_getMapSDKKey;
		}

		/// <summary>
		/// Runs when Java calls getMapSDKKey on a managed subclass. DoNotTransfer leaves the
		/// incoming this reference owned by JNI, and NewString returns a new local reference to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetMapSDKKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.LicenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MapSDKKey);
		}
#pragma warning restore 0169

		static IntPtr id_getMapSDKKey;
		static Delegate cb_setMapSDKKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Setter connector, built once and cached in the same way as the getter's.
		/// </summary>
		static Delegate GetSetMapSDKKey_Ljava_lang_String_Handler ()
		{
			if (cb_setMapSDKKey_Ljava_lang_String_ == null)
				cb_setMapSDKKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapSDKKey_Ljava_lang_String_);
			return cb_setMapSDKKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the object and the string argument are borrowed references, so neither is released
		/// here before the managed setter runs.
		/// </summary>
		static void n_SetMapSDKKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.LicenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapSDKKey = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setMapSDKKey_Ljava_lang_String_;
		/// <summary>
		/// Because this property is virtual and bound to the Java getter and setter pair, an
		/// override in a subclass is also what Java callers reach, through the n_ callbacks.
		/// </summary>
		public virtual unsafe string MapSDKKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio']/class[@name='LicenceManager']/method[@name='getMapSDKKey' and count(parameter)=0]"
			[Register ("getMapSDKKey", "()Ljava/lang/String;", "GetGetMapSDKKeyHandler")]
			get {
				if (id_getMapSDKKey == IntPtr.Zero)
					id_getMapSDKKey = JNIEnv.GetMethodID (class_ref, "getMapSDKKey", "()Ljava/lang/String;");
				// For an object that is exactly LicenceManager, a virtual call is enough. For a
				// managed subclass, a nonvirtual call on ThresholdClass runs the Java
				// implementation directly, so a base call from an override does not dispatch back
				// through n_GetMapSDKKey and recurse. That path looks up its method ID on every
				// call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMapSDKKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapSDKKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapSDKKey", "(Ljava/lang/String;)V", "GetSetMapSDKKey_Ljava_lang_String_Handler")]
			set {
				if (id_setMapSDKKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setMapSDKKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapSDKKey", "(Ljava/lang/String;)V");
				// The finally block deletes this local reference even if the Java call throws, so
				// repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot matches the single String parameter in the
					// (Ljava/lang/String;)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMapSDKKey_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapSDKKey", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the PeltaVoBeaconToken getter callback, filled on first request by
		/// GetGetPeltaVoBeaconTokenHandler.
		/// </summary>
		static Delegate cb_getPeltaVoBeaconToken;
#pragma warning disable 0169
		static Delegate GetGetPeltaVoBeaconTokenHandler ()
		{
			if (cb_getPeltaVoBeaconToken == null)
				cb_getPeltaVoBeaconToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPeltaVoBeaconToken);
			return cb_getPeltaVoBeaconToken;
		}

		static IntPtr n_GetPeltaVoBeaconToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.LicenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PeltaVoBeaconToken);
		}
#pragma warning restore 0169

		static IntPtr id_getPeltaVoBeaconToken;
		static Delegate cb_setPeltaVoBeaconToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPeltaVoBeaconToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPeltaVoBeaconToken_Ljava_lang_String_ == null)
				cb_setPeltaVoBeaconToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPeltaVoBeaconToken_Ljava_lang_String_);
			return cb_setPeltaVoBeaconToken_Ljava_lang_String_;
		}

		static void n_SetPeltaVoBeaconToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.LicenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PeltaVoBeaconToken = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setPeltaVoBeaconToken_Ljava_lang_String_;
		/// <summary>
		/// Same bridging as MapSDKKey, bound to getPeltaVoBeaconToken and setPeltaVoBeaconToken.
		/// </summary>
		public virtual unsafe string PeltaVoBeaconToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio']/class[@name='LicenceManager']/method[@name='getPeltaVoBeaconToken' and count(parameter)=0]"
			[Register ("getPeltaVoBeaconToken", "()Ljava/lang/String;", "GetGetPeltaVoBeaconTokenHandler")]
			get {
				if (id_getPeltaVoBeaconToken == IntPtr.Zero)
					id_getPeltaVoBeaconToken = JNIEnv.GetMethodID (class_ref, "getPeltaVoBeaconToken", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPeltaVoBeaconToken), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPeltaVoBeaconToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPeltaVoBeaconToken", "(Ljava/lang/String;)V", "GetSetPeltaVoBeaconToken_Ljava_lang_String_Handler")]
			set {
				if (id_setPeltaVoBeaconToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setPeltaVoBeaconToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPeltaVoBeaconToken", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// For subclasses, nonvirtual dispatch keeps base setter calls from looping
					// back through n_SetPeltaVoBeaconToken_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPeltaVoBeaconToken_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPeltaVoBeaconToken", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the RestAPIKey getter callback, filled on first request.
		/// </summary>
		static Delegate cb_getRestAPIKey;
#pragma warning disable 0169
		static Delegate GetGetRestAPIKeyHandler ()
		{
			if (cb_getRestAPIKey == null)
				cb_getRestAPIKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRestAPIKey);
			return cb_getRestAPIKey;
		}

		static IntPtr n_GetRestAPIKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.LicenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RestAPIKey);
		}
#pragma warning restore 0169

		static IntPtr id_getRestAPIKey;
		static Delegate cb_setRestAPIKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRestAPIKey_Ljava_lang_String_Handler ()
		{
			if (cb_setRestAPIKey_Ljava_lang_String_ == null)
				cb_setRestAPIKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRestAPIKey_Ljava_lang_String_);
			return cb_setRestAPIKey_Ljava_lang_String_;
		}

		static void n_SetRestAPIKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.LicenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.LicenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestAPIKey = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setRestAPIKey_Ljava_lang_String_;
		/// <summary>
		/// Same bridging as MapSDKKey, bound to getRestAPIKey and setRestAPIKey.
		/// </summary>
		public virtual unsafe string RestAPIKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio']/class[@name='LicenceManager']/method[@name='getRestAPIKey' and count(parameter)=0]"
			[Register ("getRestAPIKey", "()Ljava/lang/String;", "GetGetRestAPIKeyHandler")]
			get {
				if (id_getRestAPIKey == IntPtr.Zero)
					id_getRestAPIKey = JNIEnv.GetMethodID (class_ref, "getRestAPIKey", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference after
				// copying it into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRestAPIKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRestAPIKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRestAPIKey", "(Ljava/lang/String;)V", "GetSetRestAPIKey_Ljava_lang_String_Handler")]
			set {
				if (id_setRestAPIKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setRestAPIKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRestAPIKey", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRestAPIKey_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRestAPIKey", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not setRestAPIKey throws, so the argument's local reference
					// is always freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
