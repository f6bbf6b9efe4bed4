/*
 * Wraps the Java routing class Advise as a managed object with five properties: Distance,
 * Duration, GeoPoint, HtmlInstructions and IconId, each forwarding to a Java getter and setter
 * over JNI. Each property has an outbound path, where the managed accessor caches a method ID and
 * calls into Java. It also has an inbound path, where a delegate built by a Get…Handler method
 * lets Java reach a managed override through an n_ callback. The static method-ID and delegate
 * fields are shared by all instances and filled lazily on first use, and every accessor resolves
 * the Java class through class_ref before calling in.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Galravio.Apis.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']"
	[global::Android.Runtime.Register ("com/galravio/apis/routing/Advise", DoNotGenerateAcw=true)]
	public class Advise : global::Java.Lang.Object {

		/// <summary>
		/// Cache slot for the Java class reference; FindClass fills it on the first read of
		/// class_ref and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/apis/routing/Advise", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types this wrapper binds; the
		/// accessors compare the runtime type against ThresholdType to choose between virtual and
		/// nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Advise); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/constructor[@name='Advise' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Advise () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by a subclass constructor means the Java object exists, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java object from its own registered Java type, so
				// Java calls to overridden getters and setters are routed back to managed code.
				if (GetType () != typeof (Advise)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is looked up once and cached in id_ctor for later
				// instances whose type is exactly Advise.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected Advise (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate Java uses to call getDistance on a managed subclass; the Register
		/// attribute on the getter names GetGetDistanceHandler as the method that supplies it.
		/// </summary>
		static Delegate cb_getDistance;
		static Delegate GetGetDistanceHandler ()
		{
			// Built on the first request and kept, so later requests get the same delegate
			// wrapping n_GetDistance.
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Java-to-managed entry point: it maps the raw this pointer back to its managed peer and
		/// returns that peer's Distance, running any managed override.
		/// </summary>
		static long n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame, so the wrapper
			// must not release it.
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}

		static Delegate cb_setDistance_J;
		static Delegate GetSetDistance_JHandler ()
		{
			if (cb_setDistance_J == null)
				cb_setDistance_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDistance_J);
			return cb_setDistance_J;
		}

		/// <summary>
		/// Java-to-managed setter path: the jlong arrives as a C# long and is assigned straight to
		/// the managed property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetDistance_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Distance = p0;
		}

		/// <summary>
		/// Method IDs for getDistance with signature ()J, which takes no arguments and returns a
		/// long, and setDistance with signature (J)V, which takes one long and returns void.
		/// </summary>
		static IntPtr id_getDistance;
		static IntPtr id_setDistance_J;
		public virtual unsafe long Distance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='getDistance' and count(parameter)=0]"
			[Register ("getDistance", "()J", "GetGetDistanceHandler")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()J");
				// When the runtime type is exactly Advise, an ordinary virtual call is made. For a
				// managed subclass, the nonvirtual call runs the Java base implementation, so a C#
				// override that calls base does not re-enter itself through Java dispatch. In that
				// branch the method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getDistance);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDistance", "(J)V", "GetSetDistance_JHandler")]
			set {
				if (id_setDistance_J == IntPtr.Zero)
					id_setDistance_J = JNIEnv.GetMethodID (class_ref, "setDistance", "(J)V");
				// The single long argument goes into a one-element JValue array allocated on the
				// stack, valid only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDistance_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDistance", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Duration repeats the Distance pattern: a cached handler delegate and n_ callbacks for
		/// calls from Java, plus cached method IDs for calls into Java, with the value carried as a
		/// 64-bit long both ways.
		/// </summary>
		static Delegate cb_getDuration;
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		static Delegate cb_setDuration_J;
		static Delegate GetSetDuration_JHandler ()
		{
			if (cb_setDuration_J == null)
				cb_setDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDuration_J);
			return cb_setDuration_J;
		}

		static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}

		static IntPtr id_getDuration;
		static IntPtr id_setDuration_J;
		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				// Same choice as Distance: a virtual call for exact Advise instances and a
				// nonvirtual base call for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
			set {
				if (id_setDuration_J == IntPtr.Zero)
					id_setDuration_J = JNIEnv.GetMethodID (class_ref, "setDuration", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDuration_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate through which Java calls getGeoPoint on a managed subclass; built lazily by
		/// GetGetGeoPointHandler.
		/// </summary>
		static Delegate cb_getGeoPoint;
		static Delegate GetGetGeoPointHandler ()
		{
			if (cb_getGeoPoint == null)
				cb_getGeoPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeoPoint);
			return cb_getGeoPoint;
		}

		static IntPtr n_GetGeoPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed GeoPoint is returned to Java as a new local JNI reference, which the
			// Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.GeoPoint);
		}

		static Delegate cb_setGeoPoint_Lcom_galravio_util_GeoPoint_;
		static Delegate GetSetGeoPoint_Lcom_galravio_util_GeoPoint_Handler ()
		{
			if (cb_setGeoPoint_Lcom_galravio_util_GeoPoint_ == null)
				cb_setGeoPoint_Lcom_galravio_util_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoPoint_Lcom_galravio_util_GeoPoint_);
			return cb_setGeoPoint_Lcom_galravio_util_GeoPoint_;
		}

		static void n_SetGeoPoint_Lcom_galravio_util_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming GeoPoint reference is wrapped without taking ownership, since the JNI
			// caller still owns it.
			global::Com.Galravio.Util.GeoPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GeoPoint = p0;
		}

		static IntPtr id_getGeoPoint;
		static IntPtr id_setGeoPoint_Lcom_galravio_util_GeoPoint_;
		public virtual unsafe global::Com.Galravio.Util.GeoPoint GeoPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='getGeoPoint' and count(parameter)=0]"
			[Register ("getGeoPoint", "()Lcom/galravio/util/GeoPoint;", "GetGetGeoPointHandler")]
			get {
				if (id_getGeoPoint == IntPtr.Zero)
					id_getGeoPoint = JNIEnv.GetMethodID (class_ref, "getGeoPoint", "()Lcom/galravio/util/GeoPoint;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to
				// GetObject, which wraps it and takes over releasing it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallObjectMethod  (Handle, id_getGeoPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeoPoint", "()Lcom/galravio/util/GeoPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='setGeoPoint' and count(parameter)=1 and parameter[1][@type='com.galravio.util.GeoPoint']]"
			[Register ("setGeoPoint", "(Lcom/galravio/util/GeoPoint;)V", "GetSetGeoPoint_Lcom_galravio_util_GeoPoint_Handler")]
			set {
				if (id_setGeoPoint_Lcom_galravio_util_GeoPoint_ == IntPtr.Zero)
					id_setGeoPoint_Lcom_galravio_util_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "setGeoPoint", "(Lcom/galravio/util/GeoPoint;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the wrapper's JNI handle, so the Java setter receives
				// the underlying Java object.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGeoPoint_Lcom_galravio_util_GeoPoint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoPoint", "(Lcom/galravio/util/GeoPoint;)V"), __args);
			}
		}

		static Delegate cb_getHtmlInstructions;
		static Delegate GetGetHtmlInstructionsHandler ()
		{
			if (cb_getHtmlInstructions == null)
				cb_getHtmlInstructions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHtmlInstructions);
			return cb_getHtmlInstructions;
		}

		/// <summary>
		/// A managed string is not a Java object, so the result is converted into a new
		/// java.lang.String local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetHtmlInstructions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HtmlInstructions);
		}

		static Delegate cb_setHtmlInstructions_Ljava_lang_String_;
		static Delegate GetSetHtmlInstructions_Ljava_lang_String_Handler ()
		{
			if (cb_setHtmlInstructions_Ljava_lang_String_ == null)
				cb_setHtmlInstructions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtmlInstructions_Ljava_lang_String_);
			return cb_setHtmlInstructions_Ljava_lang_String_;
		}

		static void n_SetHtmlInstructions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted into a managed string, and DoNotTransfer leaves the
			// caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HtmlInstructions = p0;
		}

		static IntPtr id_getHtmlInstructions;
		static IntPtr id_setHtmlInstructions_Ljava_lang_String_;
		public virtual unsafe string HtmlInstructions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='getHtmlInstructions' and count(parameter)=0]"
			[Register ("getHtmlInstructions", "()Ljava/lang/String;", "GetGetHtmlInstructionsHandler")]
			get {
				if (id_getHtmlInstructions == IntPtr.Zero)
					id_getHtmlInstructions = JNIEnv.GetMethodID (class_ref, "getHtmlInstructions", "()Ljava/lang/String;");
				// The returned java.lang.String local reference is converted to a managed string
				// and released, as TransferLocalRef directs.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHtmlInstructions), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHtmlInstructions", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='setHtmlInstructions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHtmlInstructions", "(Ljava/lang/String;)V", "GetSetHtmlInstructions_Ljava_lang_String_Handler")]
			set {
				if (id_setHtmlInstructions_Ljava_lang_String_ == IntPtr.Zero)
					id_setHtmlInstructions_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHtmlInstructions", "(Ljava/lang/String;)V");
				// The managed value becomes a new Java string local reference owned by this
				// method, so the finally block deletes it whether or not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHtmlInstructions_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHtmlInstructions", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// IconId follows the same long-valued pattern as Distance and Duration: a lazily built
		/// handler delegate plus n_ callbacks for Java-to-managed calls.
		/// </summary>
		static Delegate cb_getIconId;
		static Delegate GetGetIconIdHandler ()
		{
			if (cb_getIconId == null)
				cb_getIconId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIconId);
			return cb_getIconId;
		}

		static long n_GetIconId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IconId;
		}

		static Delegate cb_setIconId_J;
		static Delegate GetSetIconId_JHandler ()
		{
			if (cb_setIconId_J == null)
				cb_setIconId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetIconId_J);
			return cb_setIconId_J;
		}

		static void n_SetIconId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.Advise __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IconId = p0;
		}

		/// <summary>
		/// Method IDs for getIconId ()J and setIconId (J)V, resolved against class_ref on first use
		/// and shared by all instances.
		/// </summary>
		static IntPtr id_getIconId;
		static IntPtr id_setIconId_J;
		public virtual unsafe long IconId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='getIconId' and count(parameter)=0]"
			[Register ("getIconId", "()J", "GetGetIconIdHandler")]
			get {
				if (id_getIconId == IntPtr.Zero)
					id_getIconId = JNIEnv.GetMethodID (class_ref, "getIconId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getIconId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconId", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='Advise']/method[@name='setIconId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setIconId", "(J)V", "GetSetIconId_JHandler")]
			set {
				if (id_setIconId_J == IntPtr.Zero)
					id_setIconId_J = JNIEnv.GetMethodID (class_ref, "setIconId", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Only an object whose runtime type is exactly Advise makes the virtual setIconId
				// call; subclasses use the nonvirtual base call, whose method ID is fetched each
				// time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIconId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconId", "(J)V"), __args);
			}
		}
	}
}
