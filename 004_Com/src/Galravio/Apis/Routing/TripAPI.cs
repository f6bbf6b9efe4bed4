/*
 * Wraps a Java routing-trip object so C# code can call it through JNI. Each Java getter, setter
 * and method becomes a C# property or method that caches a JNI method ID, packs its arguments into
 * JValue slots, calls Java and converts the result into a managed string, list or wrapper. Each
 * virtual member also has a lazily built delegate and an n_ callback, so Java can call back into a
 * managed subclass's override. All members share the class reference from class_ref, and each
 * instance call picks virtual or nonvirtual dispatch by comparing GetType() with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Apis.Routing {
	/// <summary>
	/// Binds the Java class com/galravio/apis/routing/TripAPI. DoNotGenerateAcw is set because the
	/// Java class already exists, so no Java wrapper class is emitted for it. The registered name
	/// must match the Java class exactly, or wrapping Java instances as TripAPI fails.
	/// </summary>
	[global::Android.Runtime.Register ("com/galravio/apis/routing/TripAPI", DoNotGenerateAcw=true)]
	public class TripAPI : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference shared by all instances. It is IntPtr.Zero until class_ref is
		/// first read, and new hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Passing java_class_handle by ref lets JNIEnv.FindClass fill the cache on the first read
		/// and return it afterwards, so every method ID lookup below resolves against the same
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/apis/routing/TripAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the nonvirtual calls below target. Returning class_ref means a
		/// subclass's base calls run TripAPI's own Java implementation rather than a subclass
		/// version.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares this with GetType(). When they are equal the object is
		/// exactly TripAPI and a normal virtual JNI call is enough; any managed subclass takes the
		/// nonvirtual path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TripAPI); }
		}

		/// <summary>
		/// Wraps an already existing Java object given its raw reference. The transfer value tells
		/// the base constructor whether the wrapper takes ownership of that reference or leaves it
		/// with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.CodeQuality.CSharp.Analyzers", "RS0016:Add public types and members to the declared API", Justification = "Allow the JNI constructor to be explicitly defined, so that a `JniTransition` can be put on top of it.")]
		protected TripAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate used when Java calls getAdviceAPIs on an object backed by a managed subclass.
		/// It stays null until GetGetAdviceAPIsHandler first runs and is reused afterwards.
		/// </summary>
		static Delegate cb_getAdviceAPIs;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method is the third argument of the Register attribute on the
		/// AdviceAPIs getter, which is how the runtime locates it when a managed subclass overrides
		/// the property.
		/// </summary>
		static Delegate GetGetAdviceAPIsHandler ()
		{
			// Built only on the first request. Func<IntPtr, IntPtr, IntPtr> matches the native
			// shape: JNI environment pointer, this reference, and the returned object reference.
			if (cb_getAdviceAPIs == null)
				cb_getAdviceAPIs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdviceAPIs);
			return cb_getAdviceAPIs;
		}

		/// <summary>
		/// Finds the managed peer of the Java object and reads AdviceAPIs, which may be a subclass
		/// override. The list goes back to Java as a new local reference that Java takes as the
		/// return value.
		/// </summary>
		static IntPtr n_GetAdviceAPIs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The
			// wrapper lookup must not delete it.
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.AdviseAPI>.ToLocalJniHandle (__this.AdviceAPIs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setAdviceAPIs. The Ljava_util_List_ suffix encodes its
		/// single java.util.List parameter, so overloads with other parameter types get their own
		/// fields.
		/// </summary>
		static Delegate cb_setAdviceAPIs_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAdviceAPIs_Ljava_util_List_Handler ()
		{
			if (cb_setAdviceAPIs_Ljava_util_List_ == null)
				cb_setAdviceAPIs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdviceAPIs_Ljava_util_List_);
			return cb_setAdviceAPIs_Ljava_util_List_;
		}

		/// <summary>
		/// Java still owns native_p0, so it is wrapped without transfer. The list is then assigned
		/// through the property so that a managed override of the setter runs.
		/// </summary>
		static void n_SetAdviceAPIs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Galravio.Apis.Routing.AdviseAPI> p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.AdviseAPI>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdviceAPIs = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method IDs for getAdviceAPIs and setAdviceAPIs. IntPtr.Zero means the ID has
		/// not been looked up yet; after the first lookup against class_ref it is reused by every
		/// instance.
		/// </summary>
		static IntPtr id_getAdviceAPIs;
		static IntPtr id_setAdviceAPIs_Ljava_util_List_;
		/// <summary>
		/// No list is kept on the C# side. Each get calls Java and builds a fresh managed view, and
		/// each set sends the whole list back to Java.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galravio.Apis.Routing.AdviseAPI> AdviceAPIs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getAdviceAPIs' and count(parameter)=0]"
			[Register ("getAdviceAPIs", "()Ljava/util/List;", "GetGetAdviceAPIsHandler")]
			get {
				// The descriptor ()Ljava/util/List; means no arguments and a java.util.List
				// result. If it does not match the Java method exactly, the lookup fails.
				if (id_getAdviceAPIs == IntPtr.Zero)
					id_getAdviceAPIs = JNIEnv.GetMethodID (class_ref, "getAdviceAPIs", "()Ljava/util/List;");
				// For a managed subclass the nonvirtual branch runs TripAPI's Java code directly,
				// because a virtual call would dispatch back into the subclass override and
				// recurse. That branch looks the method ID up again on every call instead of using
				// the cached one. TransferLocalRef lets FromJniHandle take over the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.AdviseAPI>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAdviceAPIs), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.AdviseAPI>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdviceAPIs", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setAdviceAPIs' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setAdviceAPIs", "(Ljava/util/List;)V", "GetSetAdviceAPIs_Ljava_util_List_Handler")]
			set {
				// The setter is looked up with (Ljava/util/List;)V: one List argument and a void
				// return.
				if (id_setAdviceAPIs_Ljava_util_List_ == IntPtr.Zero)
					id_setAdviceAPIs_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAdviceAPIs", "(Ljava/util/List;)V");

				// Creates a Java list local reference from value. This setter owns that reference,
				// and the finally below deletes it even if the Java call throws.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.AdviseAPI>.ToLocalJniHandle (value);
				try {
					// stackalloc puts the single JValue argument on the stack. The pointer is
					// valid only inside this call, which is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAdviceAPIs_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdviceAPIs", "(Ljava/util/List;)V"), __args);
				} finally {
					// Releasing the reference here stops repeated sets from piling up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for getAdvices. This Java getter has no setter, so there is no matching
		/// set-side delegate.
		/// </summary>
		static Delegate cb_getAdvices;
#pragma warning disable 0169
		static Delegate GetGetAdvicesHandler ()
		{
			if (cb_getAdvices == null)
				cb_getAdvices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvices);
			return cb_getAdvices;
		}

		/// <summary>
		/// Java callback for getAdvices. It reads the managed Advices list, which may come from an
		/// override, and returns it to Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetAdvices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.Advise>.ToLocalJniHandle (__this.Advices);
		}
#pragma warning restore 0169

		static IntPtr id_getAdvices;
		/// <summary>
		/// Read-only. The descriptor ()Ljava/util/ArrayList; gives ArrayList as the Java return
		/// type, and it is exposed here as IList&lt;Advise&gt;. Its element type differs from
		/// AdviceAPIs, which carries AdviseAPI items.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galravio.Apis.Routing.Advise> Advices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getAdvices' and count(parameter)=0]"
			[Register ("getAdvices", "()Ljava/util/ArrayList;", "GetGetAdvicesHandler")]
			get {
				if (id_getAdvices == IntPtr.Zero)
					id_getAdvices = JNIEnv.GetMethodID (class_ref, "getAdvices", "()Ljava/util/ArrayList;");
				// FromJniHandle with TransferLocalRef takes over the reference returned by Java
				// and wraps it as an IList; a new wrapper is produced on each read.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.Advise>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAdvices), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.Advise>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvices", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the no-argument instance getAlongTheRoutePathString. It is distinct from
		/// the static overload near the end of the class that takes an ArrayList.
		/// </summary>
		static Delegate cb_getAlongTheRoutePathString;
#pragma warning disable 0169
		static Delegate GetGetAlongTheRoutePathStringHandler ()
		{
			if (cb_getAlongTheRoutePathString == null)
				cb_getAlongTheRoutePathString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlongTheRoutePathString);
			return cb_getAlongTheRoutePathString;
		}

		static IntPtr n_GetAlongTheRoutePathString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString turns the managed string into a new Java string local reference,
			// which becomes the value returned to Java.
			return JNIEnv.NewString (__this.AlongTheRoutePathString);
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID is only for the no-argument instance form. The static form has its own field
		/// because JNI resolves the two through different descriptors and different lookup calls.
		/// </summary>
		static IntPtr id_getAlongTheRoutePathString;
		public virtual unsafe string AlongTheRoutePathString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getAlongTheRoutePathString' and count(parameter)=0]"
			[Register ("getAlongTheRoutePathString", "()Ljava/lang/String;", "GetGetAlongTheRoutePathStringHandler")]
			get {
				if (id_getAlongTheRoutePathString == IntPtr.Zero)
					id_getAlongTheRoutePathString = JNIEnv.GetMethodID (class_ref, "getAlongTheRoutePathString", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// releases the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlongTheRoutePathString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlongTheRoutePathString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter uses the is prefix and the setter uses set, and both map onto the single
		/// C# property AlongTheRouteStatus.
		/// </summary>
		static Delegate cb_isAlongTheRouteStatus;
#pragma warning disable 0169
		static Delegate GetIsAlongTheRouteStatusHandler ()
		{
			if (cb_isAlongTheRouteStatus == null)
				cb_isAlongTheRouteStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlongTheRouteStatus);
			return cb_isAlongTheRouteStatus;
		}

		/// <summary>
		/// Primitive results are returned directly, so there is no reference to convert or release.
		/// </summary>
		static bool n_IsAlongTheRouteStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlongTheRouteStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix matches the JNI type code Z (boolean) in setAlongTheRouteStatus(Z)V.
		/// </summary>
		static Delegate cb_setAlongTheRouteStatus_Z;
#pragma warning disable 0169
		static Delegate GetSetAlongTheRouteStatus_ZHandler ()
		{
			if (cb_setAlongTheRouteStatus_Z == null)
				cb_setAlongTheRouteStatus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlongTheRouteStatus_Z);
			return cb_setAlongTheRouteStatus_Z;
		}

		/// <summary>
		/// p0 arrives as a managed bool. Unlike the object setters, nothing needs wrapping before
		/// the assignment.
		/// </summary>
		static void n_SetAlongTheRouteStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlongTheRouteStatus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isAlongTheRouteStatus;
		static IntPtr id_setAlongTheRouteStatus_Z;
		public virtual unsafe bool AlongTheRouteStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='isAlongTheRouteStatus' and count(parameter)=0]"
			[Register ("isAlongTheRouteStatus", "()Z", "GetIsAlongTheRouteStatusHandler")]
			get {
				// ()Z is the JNI descriptor for a no-argument method that returns boolean.
				if (id_isAlongTheRouteStatus == IntPtr.Zero)
					id_isAlongTheRouteStatus = JNIEnv.GetMethodID (class_ref, "isAlongTheRouteStatus", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAlongTheRouteStatus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlongTheRouteStatus", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setAlongTheRouteStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAlongTheRouteStatus", "(Z)V", "GetSetAlongTheRouteStatus_ZHandler")]
			set {
				if (id_setAlongTheRouteStatus_Z == IntPtr.Zero)
					id_setAlongTheRouteStatus_Z = JNIEnv.GetMethodID (class_ref, "setAlongTheRouteStatus", "(Z)V");
				// A bool goes straight into the JValue and no local reference is created, so
				// unlike the string and list setters this one has no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAlongTheRouteStatus_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlongTheRouteStatus", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for the instance getDuration()J. The static getDuration(J) further down shares
		/// the Java name but not the signature.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		static Delegate cb_setDuration_J;
#pragma warning disable 0169
		static Delegate GetSetDuration_JHandler ()
		{
			if (cb_setDuration_J == null)
				cb_setDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDuration_J);
			return cb_setDuration_J;
		}

		/// <summary>
		/// A Java long and a C# long are both 64-bit, so the value crosses unchanged; for example,
		/// 3600 arrives as 3600.
		/// </summary>
		static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance IDs for getDuration ()J and setDuration (J)V. The static getDuration(J)
		/// overload is cached separately in id_getDuration_J.
		/// </summary>
		static IntPtr id_getDuration;
		static IntPtr id_setDuration_J;
		/// <summary>
		/// Every read and write goes through JNI; nothing is stored in C#.
		/// </summary>
		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				// CallLongMethod returns the jlong directly as a C# long.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
			set {
				if (id_setDuration_J == IntPtr.Zero)
					id_setDuration_J = JNIEnv.GetMethodID (class_ref, "setDuration", "(J)V");
				// Setting Duration = 90 puts 90 into the single JValue slot, which is passed as
				// the long argument of setDuration(J)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDuration_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getEndGeoPoint. There is no setter, so the end point can only be read
		/// through this class.
		/// </summary>
		static Delegate cb_getEndGeoPoint;
#pragma warning disable 0169
		static Delegate GetGetEndGeoPointHandler ()
		{
			if (cb_getEndGeoPoint == null)
				cb_getEndGeoPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndGeoPoint);
			return cb_getEndGeoPoint;
		}

		static IntPtr n_GetEndGeoPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a local reference to the Java object behind the
			// returned GeoPoint wrapper.
			return JNIEnv.ToLocalJniHandle (__this.EndGeoPoint);
		}
#pragma warning restore 0169

		static IntPtr id_getEndGeoPoint;
		/// <summary>
		/// GetObject with TransferLocalRef takes over the local reference from the call and returns
		/// it as a GeoPoint wrapper.
		/// </summary>
		public virtual unsafe global::Com.Galravio.Util.GeoPoint EndGeoPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getEndGeoPoint' and count(parameter)=0]"
			[Register ("getEndGeoPoint", "()Lcom/galravio/util/GeoPoint;", "GetGetEndGeoPointHandler")]
			get {
				if (id_getEndGeoPoint == IntPtr.Zero)
					id_getEndGeoPoint = JNIEnv.GetMethodID (class_ref, "getEndGeoPoint", "()Lcom/galravio/util/GeoPoint;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallObjectMethod  (Handle, id_getEndGeoPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndGeoPoint", "()Lcom/galravio/util/GeoPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the instance getLength()J, paired with the setLength delegate below. The
		/// static getLength(J) is a different overload.
		/// </summary>
		static Delegate cb_getLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLength);
			return cb_getLength;
		}

		static long n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length;
		}
#pragma warning restore 0169

		static Delegate cb_setLength_J;
#pragma warning disable 0169
		static Delegate GetSetLength_JHandler ()
		{
			if (cb_setLength_J == null)
				cb_setLength_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLength_J);
			return cb_setLength_J;
		}

		/// <summary>
		/// Java-to-managed setter call. The long arrives as it is and is written through the Length
		/// property, so an override sees the value.
		/// </summary>
		static void n_SetLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Length = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance IDs for getLength and setLength. id_getLength_J further down belongs to the
		/// static overload.
		/// </summary>
		static IntPtr id_getLength;
		static IntPtr id_setLength_J;
		/// <summary>
		/// This property's getter is getLength()J. GetLength(long) further down is a separate
		/// static Java method that returns a string.
		/// </summary>
		public virtual unsafe long Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()J", "GetGetLengthHandler")]
			get {
				if (id_getLength == IntPtr.Zero)
					id_getLength = JNIEnv.GetMethodID (class_ref, "getLength", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getLength);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setLength' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setLength", "(J)V", "GetSetLength_JHandler")]
			set {
				if (id_setLength_J == IntPtr.Zero)
					id_setLength_J = JNIEnv.GetMethodID (class_ref, "setLength", "(J)V");
				// Setting Length = 1500 packs 1500 into the single JValue and calls setLength(J)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLength_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getLvls, a string getter paired with setLvls below.
		/// </summary>
		static Delegate cb_getLvls;
#pragma warning disable 0169
		static Delegate GetGetLvlsHandler ()
		{
			if (cb_getLvls == null)
				cb_getLvls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLvls);
			return cb_getLvls;
		}

		static IntPtr n_GetLvls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Lvls);
		}
#pragma warning restore 0169

		static Delegate cb_setLvls_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLvls_Ljava_lang_String_Handler ()
		{
			if (cb_setLvls_Ljava_lang_String_ == null)
				cb_setLvls_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLvls_Ljava_lang_String_);
			return cb_setLvls_Ljava_lang_String_;
		}

		static void n_SetLvls_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership, because
			// the caller's reference stays with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Lvls = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLvls;
		static IntPtr id_setLvls_Ljava_lang_String_;
		/// <summary>
		/// The value lives in Java. Each get creates a new managed string, and each set creates a
		/// new Java string.
		/// </summary>
		public virtual unsafe string Lvls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getLvls' and count(parameter)=0]"
			[Register ("getLvls", "()Ljava/lang/String;", "GetGetLvlsHandler")]
			get {
				if (id_getLvls == IntPtr.Zero)
					id_getLvls = JNIEnv.GetMethodID (class_ref, "getLvls", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLvls), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLvls", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setLvls' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLvls", "(Ljava/lang/String;)V", "GetSetLvls_Ljava_lang_String_Handler")]
			set {
				if (id_setLvls_Ljava_lang_String_ == IntPtr.Zero)
					id_setLvls_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLvls", "(Ljava/lang/String;)V");

				// NewString creates a Java string local reference from value, and the finally
				// below deletes it after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLvls_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLvls", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the argument here is fine because the call has already returned; if
					// Java stored the string, it holds its own reference to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for getPath. Its Java return type is an ArrayList of GeoPoint, and it is
		/// read-only from C#.
		/// </summary>
		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (__this.Path);
		}
#pragma warning restore 0169

		static IntPtr id_getPath;
		/// <summary>
		/// Each read returns a new IList&lt;GeoPoint&gt; wrapper over the ArrayList that Java
		/// returns.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/util/ArrayList;", "GetGetPathHandler")]
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/util/ArrayList;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPath", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getPt_end, which Java declares as returning java.lang.Object, so no more
		/// specific type is known here.
		/// </summary>
		static Delegate cb_getPt_end;
#pragma warning disable 0169
		static Delegate GetGetPt_endHandler ()
		{
			if (cb_getPt_end == null)
				cb_getPt_end = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPt_end);
			return cb_getPt_end;
		}

		static IntPtr n_GetPt_end (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pt_end);
		}
#pragma warning restore 0169

		static IntPtr id_getPt_end;
		/// <summary>
		/// Typed as Java.Lang.Object because of the ()Ljava/lang/Object; descriptor, so callers
		/// must cast or convert the wrapper themselves.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Pt_end {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getPt_end' and count(parameter)=0]"
			[Register ("getPt_end", "()Ljava/lang/Object;", "GetGetPt_endHandler")]
			get {
				if (id_getPt_end == IntPtr.Zero)
					id_getPt_end = JNIEnv.GetMethodID (class_ref, "getPt_end", "()Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getPt_end), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPt_end", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getPt_start, the same shape as getPt_end.
		/// </summary>
		static Delegate cb_getPt_start;
#pragma warning disable 0169
		static Delegate GetGetPt_startHandler ()
		{
			if (cb_getPt_start == null)
				cb_getPt_start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPt_start);
			return cb_getPt_start;
		}

		static IntPtr n_GetPt_start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pt_start);
		}
#pragma warning restore 0169

		static IntPtr id_getPt_start;
		/// <summary>
		/// Same reference handling and untyped Java.Lang.Object result as Pt_end.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Pt_start {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getPt_start' and count(parameter)=0]"
			[Register ("getPt_start", "()Ljava/lang/Object;", "GetGetPt_startHandler")]
			get {
				if (id_getPt_start == IntPtr.Zero)
					id_getPt_start = JNIEnv.GetMethodID (class_ref, "getPt_start", "()Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getPt_start), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPt_start", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the no-argument getPts, which returns a string. Java has two setPts
		/// overloads: the String one backs this property's setter, and the ArrayList one is the
		/// SetPts method below.
		/// </summary>
		static Delegate cb_getPts;
#pragma warning disable 0169
		static Delegate GetGetPtsHandler ()
		{
			if (cb_getPts == null)
				cb_getPts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPts);
			return cb_getPts;
		}

		static IntPtr n_GetPts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Pts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the String overload of setPts. The _Ljava_lang_String_ suffix keeps it
		/// apart from cb_setPts_Ljava_util_ArrayList_.
		/// </summary>
		static Delegate cb_setPts_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPts_Ljava_lang_String_Handler ()
		{
			if (cb_setPts_Ljava_lang_String_ == null)
				cb_setPts_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPts_Ljava_lang_String_);
			return cb_setPts_Ljava_lang_String_;
		}

		static void n_SetPts_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pts = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The two setPts overloads need separate cached IDs, because a JNI method ID belongs to
		/// exactly one descriptor.
		/// </summary>
		static IntPtr id_getPts;
		static IntPtr id_setPts_Ljava_lang_String_;
		/// <summary>
		/// Reads a string from getPts and writes it through the String overload of setPts, never
		/// the ArrayList one.
		/// </summary>
		public virtual unsafe string Pts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getPts' and count(parameter)=0]"
			[Register ("getPts", "()Ljava/lang/String;", "GetGetPtsHandler")]
			get {
				if (id_getPts == IntPtr.Zero)
					id_getPts = JNIEnv.GetMethodID (class_ref, "getPts", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPts), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPts", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setPts' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPts", "(Ljava/lang/String;)V", "GetSetPts_Ljava_lang_String_Handler")]
			set {
				if (id_setPts_Ljava_lang_String_ == IntPtr.Zero)
					id_setPts_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPts", "(Ljava/lang/String;)V");

				// Same ownership pattern as Lvls: the setter creates the Java string and the
				// finally deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPts_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPts", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for getStartGeoPoint, which is read-only like getEndGeoPoint.
		/// </summary>
		static Delegate cb_getStartGeoPoint;
#pragma warning disable 0169
		static Delegate GetGetStartGeoPointHandler ()
		{
			if (cb_getStartGeoPoint == null)
				cb_getStartGeoPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartGeoPoint);
			return cb_getStartGeoPoint;
		}

		static IntPtr n_GetStartGeoPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartGeoPoint);
		}
#pragma warning restore 0169

		static IntPtr id_getStartGeoPoint;
		/// <summary>
		/// Returns a GeoPoint wrapper, with the same reference handling as EndGeoPoint.
		/// </summary>
		public virtual unsafe global::Com.Galravio.Util.GeoPoint StartGeoPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getStartGeoPoint' and count(parameter)=0]"
			[Register ("getStartGeoPoint", "()Lcom/galravio/util/GeoPoint;", "GetGetStartGeoPointHandler")]
			get {
				if (id_getStartGeoPoint == IntPtr.Zero)
					id_getStartGeoPoint = JNIEnv.GetMethodID (class_ref, "getStartGeoPoint", "()Lcom/galravio/util/GeoPoint;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallObjectMethod  (Handle, id_getStartGeoPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartGeoPoint", "()Lcom/galravio/util/GeoPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getStatus. The Java signature ()J makes Status a 64-bit long.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStatus);
			return cb_getStatus;
		}

		static long n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		static Delegate cb_setStatus_J;
#pragma warning disable 0169
		static Delegate GetSetStatus_JHandler ()
		{
			if (cb_setStatus_J == null)
				cb_setStatus_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStatus_J);
			return cb_setStatus_J;
		}

		static void n_SetStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStatus;
		static IntPtr id_setStatus_J;
		/// <summary>
		/// No range or meaning is checked here, so any long value, negative ones included, goes
		/// through to Java unchanged.
		/// </summary>
		public virtual unsafe long Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()J", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getStatus);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setStatus", "(J)V", "GetSetStatus_JHandler")]
			set {
				if (id_setStatus_J == IntPtr.Zero)
					id_setStatus_J = JNIEnv.GetMethodID (class_ref, "setStatus", "(J)V");
				// Setting Status = 2 writes 2 into the JValue slot and calls setStatus(J)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStatus_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatus", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getTrip, which returns the Trip wrapper type from the same package.
		/// </summary>
		static Delegate cb_getTrip;
#pragma warning disable 0169
		static Delegate GetGetTripHandler ()
		{
			if (cb_getTrip == null)
				cb_getTrip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrip);
			return cb_getTrip;
		}

		static IntPtr n_GetTrip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Trip);
		}
#pragma warning restore 0169

		static IntPtr id_getTrip;
		/// <summary>
		/// Read-only. GetObject maps the returned reference to a Trip wrapper and takes over the
		/// local reference.
		/// </summary>
		public virtual unsafe global::Com.Galravio.Apis.Routing.Trip Trip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getTrip' and count(parameter)=0]"
			[Register ("getTrip", "()Lcom/galravio/apis/routing/Trip;", "GetGetTripHandler")]
			get {
				if (id_getTrip == IntPtr.Zero)
					id_getTrip = JNIEnv.GetMethodID (class_ref, "getTrip", "()Lcom/galravio/apis/routing/Trip;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Trip> (JNIEnv.CallObjectMethod  (Handle, id_getTrip), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Trip> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrip", "()Lcom/galravio/apis/routing/Trip;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the static getAlongTheRoutePathString(ArrayList). It is looked up with
		/// GetStaticMethodID, which a static call needs instead of an instance method ID.
		/// </summary>
		static IntPtr id_getAlongTheRoutePathString_Ljava_util_ArrayList_;
		/// <summary>
		/// The connector is empty because a static Java method cannot be overridden, so this method
		/// has no handler delegate or n_ callback.
		/// </summary>
		[Register ("getAlongTheRoutePathString", "(Ljava/util/ArrayList;)Ljava/lang/String;", "")]
		public static unsafe string GetAlongTheRoutePathString (global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p0)
		{
			if (id_getAlongTheRoutePathString_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getAlongTheRoutePathString_Ljava_util_ArrayList_ = JNIEnv.GetStaticMethodID (class_ref, "getAlongTheRoutePathString", "(Ljava/util/ArrayList;)Ljava/lang/String;");
			// The input list becomes a local reference owned by this method and deleted in the
			// finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticObjectMethod targets class_ref rather than an instance Handle. The
				// string result is copied and its local reference released before the finally
				// deletes the argument.
				var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAlongTheRoutePathString_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the static getDuration(J)Ljava/lang/String;, which takes a long and returns a
		/// string, unlike the instance getDuration()J behind Duration.
		/// </summary>
		static IntPtr id_getDuration_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getDuration", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetDuration (long p0)
		{
			if (id_getDuration_J == IntPtr.Zero)
				id_getDuration_J = JNIEnv.GetStaticMethodID (class_ref, "getDuration", "(J)Ljava/lang/String;");
			// There is no try/finally because a long argument creates no reference to clean up.
			// For example, GetDuration(3600) passes 3600 and returns the string Java builds from
			// it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDuration_J, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Static getLength(J) overload, the same shape as GetDuration(long), with its own cached
		/// ID.
		/// </summary>
		static IntPtr id_getLength_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='getLength' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getLength", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetLength (long p0)
		{
			if (id_getLength_J == IntPtr.Zero)
				id_getLength_J = JNIEnv.GetStaticMethodID (class_ref, "getLength", "(J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local string reference is released by GetString through
			// TransferLocalRef.
			var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLength_J, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Delegate for getNormalizedPath. In Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt;, the list
		/// argument sits between the this reference and the return value.
		/// </summary>
		static Delegate cb_getNormalizedPath_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetGetNormalizedPath_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getNormalizedPath_Ljava_util_ArrayList_ == null)
				cb_getNormalizedPath_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNormalizedPath_Ljava_util_ArrayList_);
			return cb_getNormalizedPath_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java callback. It wraps Java's list without taking ownership, calls GetNormalizedPath
		/// (which may be overridden) and returns the result as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetNormalizedPath_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (__this.GetNormalizedPath (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance ID for getNormalizedPath, which takes an ArrayList and returns an ArrayList,
		/// both typed as GeoPoint lists.
		/// </summary>
		static IntPtr id_getNormalizedPath_Ljava_util_ArrayList_;
		/// <summary>
		/// Converts p0 to a Java list, calls Java's getNormalizedPath and wraps the list it
		/// returns. The argument and the result are separate references with separate owners.
		/// </summary>
		[Register ("getNormalizedPath", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;", "GetGetNormalizedPath_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> GetNormalizedPath (global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p0)
		{
			if (id_getNormalizedPath_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getNormalizedPath_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "getNormalizedPath", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// __ret is declared outside the branches so there is one return after both. The
				// finally still deletes native_p0 only after __ret has been built.
				global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> __ret;
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getNormalizedPath_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNormalizedPath", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument reference is deleted here; the result's local reference was
				// already handed to FromJniHandle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the ArrayList overload of setPts. That overload is the method SetPts
		/// because the Pts property's setter already takes a string, and a property can have only
		/// one setter.
		/// </summary>
		static Delegate cb_setPts_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPts_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPts_Ljava_util_ArrayList_ == null)
				cb_setPts_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPts_Ljava_util_ArrayList_);
			return cb_setPts_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java callback. It wraps the incoming list without transfer and passes it to SetPts, so a
		/// managed override runs.
		/// </summary>
		static void n_SetPts_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.TripAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.TripAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setPts(Ljava/util/ArrayList;)V, kept apart from id_setPts_Ljava_lang_String_
		/// because a JNI method ID belongs to one descriptor.
		/// </summary>
		static IntPtr id_setPts_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='TripAPI']/method[@name='setPts' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.galravio.util.GeoPoint&gt;']]"
		[Register ("setPts", "(Ljava/util/ArrayList;)V", "GetSetPts_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetPts (global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p0)
		{
			if (id_setPts_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setPts_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setPts", "(Ljava/util/ArrayList;)V");
			// p0 is turned into a local list reference that this method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Like every instance member: a virtual call for an exact TripAPI, and a
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPts_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPts", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Runs even if setPts throws, so a failing call leaves no extra local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
