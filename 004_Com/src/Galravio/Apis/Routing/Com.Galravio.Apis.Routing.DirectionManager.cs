/*
 * Exposes a Java routing class and its four nested Java enums to C# through JNI. Each managed
 * member looks up a Java method or field ID, caches it in a static field that starts at zero,
 * packs the arguments into a JValue array and invokes the Java member on the wrapped object's
 * handle. Calls also run the other way: every virtual member has a static n_ callback that Java
 * can invoke, and it forwards to the managed member on the wrapper found for the Java reference.
 * List arguments become local Java list references that are deleted once the call ends, and IDs
 * are filled lazily, so members can be used in any order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galravio.Apis.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']"
	[global::Android.Runtime.Register ("com/galravio/apis/routing/DirectionManager", DoNotGenerateAcw=true)]
	public class DirectionManager : global::Java.Lang.Object {
		/// <summary>
		/// Cache slot for the Java class reference. FindClass fills it through the ref parameter on
		/// first use and returns the cached value afterward. Each nested enum class declares its
		/// own slot with new, so they never share this one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID of DirectionManager is resolved against this class reference.
		/// It must name the Java class that actually declares those members, or GetMethodID finds
		/// nothing.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/apis/routing/DirectionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks where calls stop being virtual. Members compare
		/// the runtime type with ThresholdType, and for a managed subclass they call this class's
		/// own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared by reference with GetType() in every instance member. Only an object whose
		/// exact type is DirectionManager takes the plain virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DirectionManager); }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists. transfer says
		/// whether the wrapper takes over the passed JNI reference or leaves the caller's reference
		/// alone.
		/// </summary>
		protected DirectionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is filled the first time an object of
		/// exact type DirectionManager is created and is not used on the subclass path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/constructor[@name='DirectionManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DirectionManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so a second
			// one must not be created. This happens when Java itself created the object and then
			// activated the managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type rather than from DirectionManager. That way Java calls on
				// the object can reach the subclass's overrides.
				if (GetType () != typeof (DirectionManager)) {
					// SetHandle receives the new local reference with TransferLocalRef, so the
					// wrapper takes ownership of it. After this call the wrapper holds its own
					// reference and the local one is not left behind.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java object was only allocated above; its constructor with signature ()V
					// runs here, after the wrapper is bound to the handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the exact-type path below from creating a second Java
					// object for a subclass instance.
					return;
				}

				// The constructor ID is looked up once and then reused for every later
				// construction of an exact DirectionManager.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated in the previous statement,
				// using class_ref and the cached ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the isAllowedAlternate callback. The static field means the same
		/// wrapper is returned on every request and stays referenced while Java may still call
		/// through it.
		/// </summary>
		static Delegate cb_isAllowedAlternate;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AllowedAlternate getter. The runtime calls it
		/// when it registers native methods for a managed subclass, so Java's isAllowedAlternate
		/// reaches the managed property.
		/// </summary>
		static Delegate GetIsAllowedAlternateHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsAllowedAlternate so that a managed
			// exception thrown inside it is handled at the JNI boundary instead of escaping into
			// native code.
			if (cb_isAllowedAlternate == null)
				cb_isAllowedAlternate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowedAlternate);
			return cb_isAllowedAlternate;
		}

		/// <summary>
		/// Java enters here. jnienv is the calling thread's JNI environment and native__this is the
		/// Java object the call was made on.
		/// </summary>
		static bool n_IsAllowedAlternate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame. The wrapper
			// found or created here must not delete it.
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed override answers. Its bool is returned to
			// Java as the boolean result.
			return __this.AllowedAlternate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter callback, kept apart from the getter's because the two
		/// have different signatures.
		/// </summary>
		static Delegate cb_setAllowedAlternate_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute. It supplies the delegate that routes Java's
		/// setAllowedAlternate(boolean) to the managed setter.
		/// </summary>
		static Delegate GetSetAllowedAlternate_ZHandler ()
		{
			if (cb_setAllowedAlternate_Z == null)
				cb_setAllowedAlternate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowedAlternate_Z);
			return cb_setAllowedAlternate_Z;
		}

		/// <summary>
		/// p0 is the boolean Java passed, already marshalled to a C# bool by the delegate's
		/// Action&lt;IntPtr, IntPtr, bool&gt; signature.
		/// </summary>
		static void n_SetAllowedAlternate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override of the setter receive
			// the value.
			__this.AllowedAlternate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java getter, cached across all instances after its first use.
		/// </summary>
		static IntPtr id_isAllowedAlternate;
		/// <summary>
		/// Method ID for the Java setter. It is cached separately because getter and setter are
		/// distinct Java methods.
		/// </summary>
		static IntPtr id_setAllowedAlternate_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/property[@name='isAllowedAlternate']"
		public virtual unsafe bool AllowedAlternate {
			// Binds the getter to Java isAllowedAlternate with JNI signature ()Z, which takes no
			// arguments and returns boolean.
			[Register ("isAllowedAlternate", "()Z", "GetIsAllowedAlternateHandler")]
			get {
				// Resolved against class_ref, so the ID refers to DirectionManager's declaration
				// and works for subclasses' objects too.
				if (id_isAllowedAlternate == IntPtr.Zero)
					id_isAllowedAlternate = JNIEnv.GetMethodID (class_ref, "isAllowedAlternate", "()Z");
				// For the exact type, a normal virtual Java call is made. For a managed subclass,
				// the call is nonvirtual and goes straight to DirectionManager's Java code,
				// because a virtual call would dispatch back into the managed override and could
				// recurse if that override calls base. That branch looks the ID up again on each
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAllowedAlternate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowedAlternate", "()Z"));
			}
			// Binds the setter to Java setAllowedAlternate with signature (Z)V, which takes one
			// boolean and returns nothing.
			[Register ("setAllowedAlternate", "(Z)V", "GetSetAllowedAlternate_ZHandler")]
			set {
				// Same lazy lookup as the getter, but for the setter's own ID.
				if (id_setAllowedAlternate_Z == IntPtr.Zero)
					id_setAllowedAlternate_Z = JNIEnv.GetMethodID (class_ref, "setAllowedAlternate", "(Z)V");
				// Holds the single argument on the stack. It only has to live until the
				// synchronous JNI call below returns.
				JValue* __args = stackalloc JValue [1];
				// Wraps the C# bool as a JNI boolean value in the argument slot.
				__args [0] = new JValue (value);
				// Same exact-type test as the getter, for the same reason: a subclass must reach
				// DirectionManager's Java setter, not loop back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAllowedAlternate_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowedAlternate", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate cache for Java's isOptimize, filled on first registration.
		/// </summary>
		static Delegate cb_isOptimize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Optimize getter's Register attribute. It hands the runtime the delegate
		/// that lets Java read a managed override of Optimize.
		/// </summary>
		static Delegate GetIsOptimizeHandler ()
		{
			// Created once and reused afterward. The wrapper routes managed exceptions back across
			// the JNI boundary.
			if (cb_isOptimize == null)
				cb_isOptimize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptimize);
			return cb_isOptimize;
		}

		/// <summary>
		/// Java-side entry for isOptimize. The owning Java frame keeps native__this alive for the
		/// duration of the call.
		/// </summary>
		static bool n_IsOptimize (IntPtr jnienv, IntPtr native__this)
		{
			// The reference is only borrowed, hence DoNotTransfer.
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override decides the answer Java
			// sees.
			return __this.Optimize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setOptimize callback.
		/// </summary>
		static Delegate cb_setOptimize_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate registered for Java's setOptimize(boolean) when a managed subclass
		/// overrides the setter.
		/// </summary>
		static Delegate GetSetOptimize_ZHandler ()
		{
			if (cb_setOptimize_Z == null)
				cb_setOptimize_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOptimize_Z);
			return cb_setOptimize_Z;
		}

		/// <summary>
		/// Marshalled entry for setOptimize; p0 is the Java boolean as a C# bool.
		/// </summary>
		static void n_SetOptimize_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed setter, which may be overridden.
			__this.Optimize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getter ID for isOptimize.
		/// </summary>
		static IntPtr id_isOptimize;
		/// <summary>
		/// Cached setter ID for setOptimize.
		/// </summary>
		static IntPtr id_setOptimize_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/property[@name='isOptimize']"
		public virtual unsafe bool Optimize {
			// Getter bound to Java isOptimize with signature ()Z.
			[Register ("isOptimize", "()Z", "GetIsOptimizeHandler")]
			get {
				// Looked up on first use only. A zero ID means it has not been resolved yet.
				if (id_isOptimize == IntPtr.Zero)
					id_isOptimize = JNIEnv.GetMethodID (class_ref, "isOptimize", "()Z");
				// Virtual call for the exact type, nonvirtual call into DirectionManager's Java
				// code for a subclass, so an override that calls base does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOptimize);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOptimize", "()Z"));
			}
			// Setter bound to Java setOptimize with signature (Z)V.
			[Register ("setOptimize", "(Z)V", "GetSetOptimize_ZHandler")]
			set {
				// Lazily resolves and caches the setter ID.
				if (id_setOptimize_Z == IntPtr.Zero)
					id_setOptimize_Z = JNIEnv.GetMethodID (class_ref, "setOptimize", "(Z)V");
				// One-element stack argument array; the JNI call is synchronous, so its lifetime
				// is enough.
				JValue* __args = stackalloc JValue [1];
				// Stores the bool as the only JNI argument.
				__args [0] = new JValue (value);
				// Chooses the virtual or nonvirtual call as in the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOptimize_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOptimize", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the constructURL callback. Its name encodes the Java parameter types
		/// so that overloads would not collide.
		/// </summary>
		static Delegate cb_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Named by ConstructURL's Register attribute and used when a managed subclass overrides
		/// the method, so Java's constructURL calls land in managed code.
		/// </summary>
		static Delegate GetConstructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Handler ()
		{
			// The Func has five IntPtr inputs (environment, this, three arguments) and one IntPtr
			// result, the Java string reference.
			if (cb_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_ == null)
				cb_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConstructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_);
			return cb_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java passes two GeoPoint references and an ArrayList reference. All three are borrowed
		/// from the calling frame.
		/// </summary>
		static IntPtr n_ConstructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the first point without taking ownership of its reference.
			global::Com.Galravio.Util.GeoPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the second point the same way.
			global::Com.Galravio.Util.GeoPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list as an IList of GeoPoint, again without taking over the
			// reference.
			global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p2 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ConstructURL, then turns the resulting C# string into a new Java
			// string whose local reference becomes the value returned to Java.
			IntPtr __ret = JNIEnv.NewString (__this.ConstructURL (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java constructURL, resolved against DirectionManager.
		/// </summary>
		static IntPtr id_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='constructURL' and count(parameter)=3 and parameter[1][@type='com.galravio.util.GeoPoint'] and parameter[2][@type='com.galravio.util.GeoPoint'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("constructURL", "(Lcom/galravio/util/GeoPoint;Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;)Ljava/lang/String;", "GetConstructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Handler")]
		protected virtual unsafe string ConstructURL (global::Com.Galravio.Util.GeoPoint p0, global::Com.Galravio.Util.GeoPoint p1, global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p2)
		{
			// The JNI signature takes GeoPoint, GeoPoint, ArrayList and returns String. It must
			// match the Java declaration exactly or the lookup fails.
			if (id_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "constructURL", "(Lcom/galravio/util/GeoPoint;Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;)Ljava/lang/String;");
			// Obtains a local Java list reference for p2 before the try, so the finally only
			// deletes a reference that was actually obtained.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (p2);
			try {
				// Three argument slots, in the Java parameter order.
				JValue* __args = stackalloc JValue [3];
				// Each GeoPoint is passed by its Java handle.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The list is passed as the raw local reference made above.
				__args [2] = new JValue (native_p2);
				string __ret;
				// Exact type calls virtually; a subclass calls DirectionManager's Java code
				// directly. In both cases GetString copies the Java string into a C# string and
				// releases its local reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_constructURL_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructURL", "(Lcom/galravio/util/GeoPoint;Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// The value is returned only after the finally below has released the list
				// reference.
				return __ret;
			} finally {
				// Runs even if the Java call throws. Otherwise each failed call would leave a
				// local reference behind in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the getAdvises callback.
		/// </summary>
		static Delegate cb_getAdvises;
#pragma warning disable 0169
		/// <summary>
		/// Registered for subclasses that override GetAdvises, so Java's getAdvises reaches managed
		/// code.
		/// </summary>
		static Delegate GetGetAdvisesHandler ()
		{
			if (cb_getAdvises == null)
				cb_getAdvises = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvises);
			return cb_getAdvises;
		}

		/// <summary>
		/// Java calls this on a managed subclass instance to read its Advises value.
		/// </summary>
		static IntPtr n_GetAdvises (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives a new local reference to the returned object, and Java takes
			// that reference as the method result.
			return JNIEnv.ToLocalJniHandle (__this.GetAdvises ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getAdvises.
		/// </summary>
		static IntPtr id_getAdvises;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='getAdvises' and count(parameter)=0]"
		[Register ("getAdvises", "()Lcom/galravio/apis/routing/DirectionManager$Advises;", "GetGetAdvisesHandler")]
		public virtual unsafe global::Com.Galravio.Apis.Routing.DirectionManager.Advises GetAdvises ()
		{
			// The return type in the signature is the nested Java class DirectionManager$Advises,
			// which is why the $ form is used.
			if (id_getAdvises == IntPtr.Zero)
				id_getAdvises = JNIEnv.GetMethodID (class_ref, "getAdvises", "()Lcom/galravio/apis/routing/DirectionManager$Advises;");
			// GetObject takes over the returned local reference with TransferLocalRef, so no
			// separate delete is needed. A subclass takes the nonvirtual branch as elsewhere.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Advises> (JNIEnv.CallObjectMethod  (Handle, id_getAdvises), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Advises> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvises", "()Lcom/galravio/apis/routing/DirectionManager$Advises;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getAvoid callback.
		/// </summary>
		static Delegate cb_getAvoid;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that lets Java's getAvoid run a managed override.
		/// </summary>
		static Delegate GetGetAvoidHandler ()
		{
			if (cb_getAvoid == null)
				cb_getAvoid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvoid);
			return cb_getAvoid;
		}

		/// <summary>
		/// Java-side entry used when a managed subclass overrides GetAvoid.
		/// </summary>
		static IntPtr n_GetAvoid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed result's Java object for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.GetAvoid ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getAvoid.
		/// </summary>
		static IntPtr id_getAvoid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='getAvoid' and count(parameter)=0]"
		[Register ("getAvoid", "()Lcom/galravio/apis/routing/DirectionManager$Avoid;", "GetGetAvoidHandler")]
		public virtual unsafe global::Com.Galravio.Apis.Routing.DirectionManager.Avoid GetAvoid ()
		{
			// Resolved once, against DirectionManager's class reference.
			if (id_getAvoid == IntPtr.Zero)
				id_getAvoid = JNIEnv.GetMethodID (class_ref, "getAvoid", "()Lcom/galravio/apis/routing/DirectionManager$Avoid;");
			// The exact type calls virtually; a subclass calls DirectionManager's Java
			// implementation. The local reference is handed to GetObject.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid> (JNIEnv.CallObjectMethod  (Handle, id_getAvoid), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvoid", "()Lcom/galravio/apis/routing/DirectionManager$Avoid;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the four-argument getDirections callback.
		/// </summary>
		static Delegate cb_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Used when a managed subclass overrides GetDirections, so Java calls on that object run
		/// the override.
		/// </summary>
		static Delegate GetGetDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_Handler ()
		{
			if (cb_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_ == null)
				cb_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_);
			return cb_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_;
		}

		/// <summary>
		/// Receives two points, a list and a listener from Java. The method returns nothing to
		/// Java.
		/// </summary>
		static void n_GetDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Borrowed reference to the Java object being called on.
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed start-side point argument, in Java parameter order.
			global::Com.Galravio.Util.GeoPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Borrowed second point argument.
			global::Com.Galravio.Util.GeoPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java ArrayList is seen through IList without owning its reference.
			global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p2 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a Java object and is given back as an IDirectionListener
			// wrapper over that same object.
			global::Com.Galravio.Apis.Routing.IDirectionListener p3 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.IDirectionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so an override handles the request.
			__this.GetDirections (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getDirections.
		/// </summary>
		static IntPtr id_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='getDirections' and count(parameter)=4 and parameter[1][@type='com.galravio.util.GeoPoint'] and parameter[2][@type='com.galravio.util.GeoPoint'] and parameter[3][@type='java.util.ArrayList'] and parameter[4][@type='com.galravio.apis.routing.DirectionListener']]"
		[Register ("getDirections", "(Lcom/galravio/util/GeoPoint;Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;Lcom/galravio/apis/routing/DirectionListener;)V", "GetGetDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_Handler")]
		public virtual unsafe void GetDirections (global::Com.Galravio.Util.GeoPoint p0, global::Com.Galravio.Util.GeoPoint p1, global::System.Collections.Generic.IList<global::Com.Galravio.Util.GeoPoint> p2, global::Com.Galravio.Apis.Routing.IDirectionListener p3)
		{
			// The signature lists GeoPoint, GeoPoint, ArrayList and DirectionListener, returning
			// void, in the exact order Java declares them.
			if (id_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_ == IntPtr.Zero)
				id_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_ = JNIEnv.GetMethodID (class_ref, "getDirections", "(Lcom/galravio/util/GeoPoint;Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;Lcom/galravio/apis/routing/DirectionListener;)V");
			// The local list reference is made before the try, so it is released in the finally
			// only once it exists.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Galravio.Util.GeoPoint>.ToLocalJniHandle (p2);
			try {
				// Four stack slots for the four Java parameters.
				JValue* __args = stackalloc JValue [4];
				// First point passed by handle.
				__args [0] = new JValue (p0);
				// Second point passed by handle.
				__args [1] = new JValue (p1);
				// The list goes in as the local reference created above.
				__args [2] = new JValue (native_p2);
				// The listener is passed as its Java object, so Java can later call back through
				// it.
				__args [3] = new JValue (p3);
				// Virtual or nonvirtual Java call, chosen by the same exact-type rule as the other
				// members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDirections_Lcom_galravio_util_GeoPoint_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_routing_DirectionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDirections", "(Lcom/galravio/util/GeoPoint;Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;Lcom/galravio/apis/routing/DirectionListener;)V"), __args);
			} finally {
				// Releases the list reference whether or not getDirections threw.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the getRouteType callback.
		/// </summary>
		static Delegate cb_getRouteType;
#pragma warning disable 0169
		/// <summary>
		/// Registered only for managed subclasses that override GetRouteType.
		/// </summary>
		static Delegate GetGetRouteTypeHandler ()
		{
			if (cb_getRouteType == null)
				cb_getRouteType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteType);
			return cb_getRouteType;
		}

		/// <summary>
		/// Java entry point for getRouteType on a managed subclass instance.
		/// </summary>
		static IntPtr n_GetRouteType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed result.
			return JNIEnv.ToLocalJniHandle (__this.GetRouteType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getRouteType.
		/// </summary>
		static IntPtr id_getRouteType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='getRouteType' and count(parameter)=0]"
		[Register ("getRouteType", "()Lcom/galravio/apis/routing/DirectionManager$RouteType;", "GetGetRouteTypeHandler")]
		public virtual unsafe global::Com.Galravio.Apis.Routing.DirectionManager.RouteType GetRouteType ()
		{
			// Looked up once against class_ref and reused afterward.
			if (id_getRouteType == IntPtr.Zero)
				id_getRouteType = JNIEnv.GetMethodID (class_ref, "getRouteType", "()Lcom/galravio/apis/routing/DirectionManager$RouteType;");
			// The returned local reference is taken over by GetObject, which yields a RouteType
			// wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.RouteType> (JNIEnv.CallObjectMethod  (Handle, id_getRouteType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.RouteType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteType", "()Lcom/galravio/apis/routing/DirectionManager$RouteType;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getVehicleType callback.
		/// </summary>
		static Delegate cb_getVehicleType;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that routes Java's getVehicleType to a managed override.
		/// </summary>
		static Delegate GetGetVehicleTypeHandler ()
		{
			if (cb_getVehicleType == null)
				cb_getVehicleType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVehicleType);
			return cb_getVehicleType;
		}

		/// <summary>
		/// Java-side entry for getVehicleType.
		/// </summary>
		static IntPtr n_GetVehicleType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetVehicleType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getVehicleType.
		/// </summary>
		static IntPtr id_getVehicleType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='getVehicleType' and count(parameter)=0]"
		[Register ("getVehicleType", "()Lcom/galravio/apis/routing/DirectionManager$VehicleType;", "GetGetVehicleTypeHandler")]
		public virtual unsafe global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType GetVehicleType ()
		{
			// Resolved lazily; the result type is the nested Java class
			// DirectionManager$VehicleType.
			if (id_getVehicleType == IntPtr.Zero)
				id_getVehicleType = JNIEnv.GetMethodID (class_ref, "getVehicleType", "()Lcom/galravio/apis/routing/DirectionManager$VehicleType;");
			// The exact type calls virtually and a subclass calls nonvirtually. Either way the
			// result reference is owned by the returned wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType> (JNIEnv.CallObjectMethod  (Handle, id_getVehicleType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVehicleType", "()Lcom/galravio/apis/routing/DirectionManager$VehicleType;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the mergeTrips callback.
		/// </summary>
		static Delegate cb_mergeTrips_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Used when a managed subclass overrides MergeTrips, so Java's mergeTrips runs managed
		/// code.
		/// </summary>
		static Delegate GetMergeTrips_Ljava_util_List_Handler ()
		{
			if (cb_mergeTrips_Ljava_util_List_ == null)
				cb_mergeTrips_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeTrips_Ljava_util_List_);
			return cb_mergeTrips_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a List of TripAPI objects and expects an Object back.
		/// </summary>
		static IntPtr n_MergeTrips_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as an IList of TripAPI without taking ownership.
			global::System.Collections.Generic.IList<global::Com.Galravio.Apis.Routing.TripAPI> p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.TripAPI>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result, typed only as Java.Lang.Object, is returned to Java as a new
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MergeTrips (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java mergeTrips.
		/// </summary>
		static IntPtr id_mergeTrips_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='mergeTrips' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("mergeTrips", "(Ljava/util/List;)Ljava/lang/Object;", "GetMergeTrips_Ljava_util_List_Handler")]
		public virtual unsafe global::Java.Lang.Object MergeTrips (global::System.Collections.Generic.IList<global::Com.Galravio.Apis.Routing.TripAPI> p0)
		{
			// The signature takes java.util.List, unlike the ArrayList of the other list methods,
			// and returns java.lang.Object.
			if (id_mergeTrips_Ljava_util_List_ == IntPtr.Zero)
				id_mergeTrips_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "mergeTrips", "(Ljava/util/List;)Ljava/lang/Object;");
			// Obtains a local Java list reference for p0 ahead of the try, for release in the
			// finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Galravio.Apis.Routing.TripAPI>.ToLocalJniHandle (p0);
			try {
				// One argument slot, holding the list reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Java.Lang.Object __ret;
			// Exact type calls virtually; a subclass calls DirectionManager's Java code. The
			// untyped result is wrapped as Java.Lang.Object and its reference taken over.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_mergeTrips_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mergeTrips", "(Ljava/util/List;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the list reference even when mergeTrips throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setAdvises callback.
		/// </summary>
		static Delegate cb_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java's setAdvises when a managed subclass overrides
		/// SetAdvises.
		/// </summary>
		static Delegate GetSetAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_Handler ()
		{
			if (cb_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_ == null)
				cb_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_);
			return cb_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_;
		}

		/// <summary>
		/// Java passes the new Advises constant as a borrowed reference.
		/// </summary>
		static void n_SetAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the constant without taking over its reference.
			global::Com.Galravio.Apis.Routing.DirectionManager.Advises p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Advises> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual setter method.
			__this.SetAdvises (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java setAdvises.
		/// </summary>
		static IntPtr id_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='setAdvises' and count(parameter)=1 and parameter[1][@type='com.galravio.apis.routing.DirectionManager.Advises']]"
		[Register ("setAdvises", "(Lcom/galravio/apis/routing/DirectionManager$Advises;)V", "GetSetAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_Handler")]
		public virtual unsafe void SetAdvises (global::Com.Galravio.Apis.Routing.DirectionManager.Advises p0)
		{
			// Signature takes one DirectionManager$Advises and returns void.
			if (id_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_ == IntPtr.Zero)
				id_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_ = JNIEnv.GetMethodID (class_ref, "setAdvises", "(Lcom/galravio/apis/routing/DirectionManager$Advises;)V");
			// Single stack slot for the enum argument.
			JValue* __args = stackalloc JValue [1];
			// The constant is passed by its Java handle.
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual call for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAdvises_Lcom_galravio_apis_routing_DirectionManager_Advises_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdvises", "(Lcom/galravio/apis/routing/DirectionManager$Advises;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setAvoid callback.
		/// </summary>
		static Delegate cb_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_;
#pragma warning disable 0169
		/// <summary>
		/// Registered for managed overrides of SetAvoid.
		/// </summary>
		static Delegate GetSetAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_Handler ()
		{
			if (cb_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_ == null)
				cb_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_);
			return cb_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_;
		}

		/// <summary>
		/// Java-side entry for setAvoid with a borrowed Avoid reference.
		/// </summary>
		static void n_SetAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Avoid argument without owning its reference.
			global::Com.Galravio.Apis.Routing.DirectionManager.Avoid p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetAvoid.
			__this.SetAvoid (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java setAvoid.
		/// </summary>
		static IntPtr id_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='setAvoid' and count(parameter)=1 and parameter[1][@type='com.galravio.apis.routing.DirectionManager.Avoid']]"
		[Register ("setAvoid", "(Lcom/galravio/apis/routing/DirectionManager$Avoid;)V", "GetSetAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_Handler")]
		public virtual unsafe void SetAvoid (global::Com.Galravio.Apis.Routing.DirectionManager.Avoid p0)
		{
			// Resolved once with signature (DirectionManager$Avoid)V.
			if (id_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_ == IntPtr.Zero)
				id_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_ = JNIEnv.GetMethodID (class_ref, "setAvoid", "(Lcom/galravio/apis/routing/DirectionManager$Avoid;)V");
			// Stack slot for the one argument.
			JValue* __args = stackalloc JValue [1];
			// Passes the Avoid constant by handle.
			__args [0] = new JValue (p0);
			// Same virtual/nonvirtual choice as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAvoid_Lcom_galravio_apis_routing_DirectionManager_Avoid_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAvoid", "(Lcom/galravio/apis/routing/DirectionManager$Avoid;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRouteType callback.
		/// </summary>
		static Delegate cb_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java's setRouteType when a subclass overrides it.
		/// </summary>
		static Delegate GetSetRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_Handler ()
		{
			if (cb_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_ == null)
				cb_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_);
			return cb_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_;
		}

		/// <summary>
		/// Java entry for setRouteType; the argument reference is borrowed.
		/// </summary>
		static void n_SetRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the RouteType argument without taking ownership.
			global::Com.Galravio.Apis.Routing.DirectionManager.RouteType p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.RouteType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetRouteType.
			__this.SetRouteType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java setRouteType.
		/// </summary>
		static IntPtr id_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='setRouteType' and count(parameter)=1 and parameter[1][@type='com.galravio.apis.routing.DirectionManager.RouteType']]"
		[Register ("setRouteType", "(Lcom/galravio/apis/routing/DirectionManager$RouteType;)V", "GetSetRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_Handler")]
		public virtual unsafe void SetRouteType (global::Com.Galravio.Apis.Routing.DirectionManager.RouteType p0)
		{
			// Looked up once with signature (DirectionManager$RouteType)V.
			if (id_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_ == IntPtr.Zero)
				id_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_ = JNIEnv.GetMethodID (class_ref, "setRouteType", "(Lcom/galravio/apis/routing/DirectionManager$RouteType;)V");
			// One stack argument slot.
			JValue* __args = stackalloc JValue [1];
			// Passes the RouteType constant by handle.
			__args [0] = new JValue (p0);
			// Exact type calls virtually; a subclass calls DirectionManager's Java code directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRouteType_Lcom_galravio_apis_routing_DirectionManager_RouteType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteType", "(Lcom/galravio/apis/routing/DirectionManager$RouteType;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setVehicleType callback.
		/// </summary>
		static Delegate cb_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_;
#pragma warning disable 0169
		/// <summary>
		/// Registered for managed overrides of SetVehicleType.
		/// </summary>
		static Delegate GetSetVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_Handler ()
		{
			if (cb_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_ == null)
				cb_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_);
			return cb_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_;
		}

		/// <summary>
		/// Java entry for setVehicleType with a borrowed argument reference.
		/// </summary>
		static void n_SetVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.DirectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the VehicleType argument without owning it.
			global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType p0 = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetVehicleType.
			__this.SetVehicleType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java setVehicleType.
		/// </summary>
		static IntPtr id_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager']/method[@name='setVehicleType' and count(parameter)=1 and parameter[1][@type='com.galravio.apis.routing.DirectionManager.VehicleType']]"
		[Register ("setVehicleType", "(Lcom/galravio/apis/routing/DirectionManager$VehicleType;)V", "GetSetVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_Handler")]
		public virtual unsafe void SetVehicleType (global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType p0)
		{
			// Resolved once with signature (DirectionManager$VehicleType)V.
			if (id_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_ == IntPtr.Zero)
				id_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_ = JNIEnv.GetMethodID (class_ref, "setVehicleType", "(Lcom/galravio/apis/routing/DirectionManager$VehicleType;)V");
			// One stack argument slot.
			JValue* __args = stackalloc JValue [1];
			// Passes the VehicleType constant by handle.
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual call for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVehicleType_Lcom_galravio_apis_routing_DirectionManager_VehicleType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVehicleType", "(Lcom/galravio/apis/routing/DirectionManager$VehicleType;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']"
		[global::Android.Runtime.Register ("com/galravio/apis/routing/DirectionManager$Advises", DoNotGenerateAcw=true)]
		public sealed class Advises : global::Java.Lang.Enum {
			/// <summary>
			/// Advises wraps a Java enum. Each constant is read from its static Java field on
			/// demand; these static slots cache only the field IDs, never the constant objects.
			/// </summary>
			static IntPtr NO_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']/field[@name='NO']"
			[Register ("NO")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Advises No {
				// Every read goes to Java. Nothing here keeps a managed copy of the constant.
				get {
					// The field descriptor is the enum's own type, as is normal for Java enum
					// constants.
					if (NO_jfieldId == IntPtr.Zero)
						NO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO", "Lcom/galravio/apis/routing/DirectionManager$Advises;");
					// GetStaticObjectField returns a new local reference on each read, and
					// GetObject then takes it over.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Advises>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the YES constant.
			/// </summary>
			static IntPtr YES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']/field[@name='YES']"
			[Register ("YES")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Advises Yes {
				// Reads the YES constant from Java on every access.
				get {
					if (YES_jfieldId == IntPtr.Zero)
						YES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YES", "Lcom/galravio/apis/routing/DirectionManager$Advises;");
					// Static field read on the Advises class itself, not on DirectionManager.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Advises>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the per-constant int field _sValue.
			/// </summary>
			static IntPtr _sValue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']/field[@name='_sValue']"
			[Register ("_sValue")]
			protected int SValue {
				// Reads the int straight from the Java field, bypassing getValue. It is protected
				// in a sealed class, so only Advises itself can reach it.
				get {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					return JNIEnv.GetIntField (Handle, _sValue_jfieldId);
				}
				// Writes straight into the Java field. Because a Java enum constant is a single
				// shared object, the change is seen by every holder of that constant.
				set {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					JNIEnv.SetField (Handle, _sValue_jfieldId, value);
				}
			}

			/// <summary>
			/// Own class-reference cache for the nested Java class. new hides DirectionManager's
			/// field of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding the outer class_ref is what makes every lookup in Advises search the Advises
			/// Java class; without it, field and method IDs would be sought in DirectionManager.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galravio/apis/routing/DirectionManager$Advises", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the Advises class, so inherited code resolves against the right Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns Advises as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Advises); }
			}

			/// <summary>
			/// Internal, so outside code cannot construct one. Instances come from GetObject on
			/// references Java hands back.
			/// </summary>
			internal Advises (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java getValue method.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// The class is sealed, so no managed subclass can exist; the call is always a
					// plain virtual call, with no threshold check.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					// Returns whatever int the Java getValue computes for this constant.
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$Advises;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.Advises ValueOf (string p0)
			{
				// valueOf is static, so its ID comes from GetStaticMethodID rather than
				// GetMethodID.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$Advises;");
				// Makes a local Java string from p0. The finally deletes it whether valueOf
				// returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Called on the class, not an instance. A Java exception for a name that
					// matches no constant propagates out of this call, and the result's local
					// reference is taken over by GetObject.
					global::Com.Galravio.Apis.Routing.DirectionManager.Advises __ret = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Advises> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the name string's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Advises']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galravio/apis/routing/DirectionManager$Advises;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.Advises[] Values ()
			{
				// Resolved once against the Advises class; the return type is an array of Advises.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galravio/apis/routing/DirectionManager$Advises;");
				// GetArray converts the returned Java array into a managed Advises array and
				// releases the array's local reference. Each call asks Java for a new array.
				return (global::Com.Galravio.Apis.Routing.DirectionManager.Advises[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galravio.Apis.Routing.DirectionManager.Advises));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']"
		[global::Android.Runtime.Register ("com/galravio/apis/routing/DirectionManager$Avoid", DoNotGenerateAcw=true)]
		public sealed class Avoid : global::Java.Lang.Enum {
			/// <summary>
			/// Avoid follows the same pattern as Advises. Static properties read each constant from
			/// Java on every access, and only the field IDs are cached.
			/// </summary>
			static IntPtr FERRIES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/field[@name='FERRIES']"
			[Register ("FERRIES")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Avoid Ferries {
				// No managed caching of the constant; every read crosses JNI.
				get {
					if (FERRIES_jfieldId == IntPtr.Zero)
						FERRIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FERRIES", "Lcom/galravio/apis/routing/DirectionManager$Avoid;");
					// Reads the FERRIES static field of the Avoid class and gets back a fresh
					// local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FERRIES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for HIGHWAYS.
			/// </summary>
			static IntPtr HIGHWAYS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/field[@name='HIGHWAYS']"
			[Register ("HIGHWAYS")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Avoid Highways {
				get {
					if (HIGHWAYS_jfieldId == IntPtr.Zero)
						HIGHWAYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGHWAYS", "Lcom/galravio/apis/routing/DirectionManager$Avoid;");
					// Same static field read as the other constants, on the Avoid class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HIGHWAYS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for NONE.
			/// </summary>
			static IntPtr NONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Avoid None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/galravio/apis/routing/DirectionManager$Avoid;");
					// The local reference from this read is handed to GetObject below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for TOLL_ROADS. The C# property name TollRoads differs from the Java
			/// field name used in the lookup.
			/// </summary>
			static IntPtr TOLL_ROADS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/field[@name='TOLL_ROADS']"
			[Register ("TOLL_ROADS")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Avoid TollRoads {
				get {
					if (TOLL_ROADS_jfieldId == IntPtr.Zero)
						TOLL_ROADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOLL_ROADS", "Lcom/galravio/apis/routing/DirectionManager$Avoid;");
					// Reads the TOLL_ROADS constant from the Avoid class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOLL_ROADS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for UNPAVED_ROADS.
			/// </summary>
			static IntPtr UNPAVED_ROADS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/field[@name='UNPAVED_ROADS']"
			[Register ("UNPAVED_ROADS")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.Avoid UnpavedRoads {
				get {
					if (UNPAVED_ROADS_jfieldId == IntPtr.Zero)
						UNPAVED_ROADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNPAVED_ROADS", "Lcom/galravio/apis/routing/DirectionManager$Avoid;");
					// Reads the UNPAVED_ROADS constant; GetObject takes over the reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNPAVED_ROADS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Avoid's own cache for the _sValue field ID, separate from Advises' because the Java
			/// classes differ.
			/// </summary>
			static IntPtr _sValue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/field[@name='_sValue']"
			[Register ("_sValue")]
			protected int SValue {
				// Direct read of the Java int field on this constant.
				get {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					return JNIEnv.GetIntField (Handle, _sValue_jfieldId);
				}
				// Direct write. Every user of the same Java constant object sees the new value.
				set {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					JNIEnv.SetField (Handle, _sValue_jfieldId, value);
				}
			}

			/// <summary>
			/// Separate class-reference cache for DirectionManager$Avoid.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so lookups in Avoid use the Avoid Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galravio/apis/routing/DirectionManager$Avoid", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class is Avoid's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Threshold type is Avoid.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Avoid); }
			}

			/// <summary>
			/// Reached only through GetObject; outside code cannot construct an Avoid.
			/// </summary>
			internal Avoid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of Avoid's getValue.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// Resolved against Avoid's class. No threshold check is needed because Avoid
					// is sealed.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				}
			}

			/// <summary>
			/// Cached ID of the static valueOf on Avoid.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$Avoid;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.Avoid ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$Avoid;");
				// Local Java string for the name, released in the finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call; GetObject takes the returned reference and yields the matching
					// Avoid wrapper.
					global::Com.Galravio.Apis.Routing.DirectionManager.Avoid __ret = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.Avoid> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the name string's reference on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.Avoid']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galravio/apis/routing/DirectionManager$Avoid;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.Avoid[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galravio/apis/routing/DirectionManager$Avoid;");
				// Copies the Java Avoid array into a managed array. A new array comes back from
				// Java on each call.
				return (global::Com.Galravio.Apis.Routing.DirectionManager.Avoid[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galravio.Apis.Routing.DirectionManager.Avoid));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']"
		[global::Android.Runtime.Register ("com/galravio/apis/routing/DirectionManager$RouteType", DoNotGenerateAcw=true)]
		public sealed class RouteType : global::Java.Lang.Enum {
			/// <summary>
			/// RouteType wraps its Java enum the same way. Only the field IDs are cached, and
			/// constants are fetched on every access.
			/// </summary>
			static IntPtr QUICKEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']/field[@name='QUICKEST']"
			[Register ("QUICKEST")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.RouteType Quickest {
				// Reads QUICKEST from Java each time.
				get {
					if (QUICKEST_jfieldId == IntPtr.Zero)
						QUICKEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUICKEST", "Lcom/galravio/apis/routing/DirectionManager$RouteType;");
					// Static field read on the RouteType class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUICKEST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.RouteType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for SHORTEST.
			/// </summary>
			static IntPtr SHORTEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']/field[@name='SHORTEST']"
			[Register ("SHORTEST")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.RouteType Shortest {
				get {
					if (SHORTEST_jfieldId == IntPtr.Zero)
						SHORTEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHORTEST", "Lcom/galravio/apis/routing/DirectionManager$RouteType;");
					// Reads SHORTEST; the local reference goes to GetObject.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHORTEST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.RouteType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// RouteType's own _sValue field ID cache.
			/// </summary>
			static IntPtr _sValue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']/field[@name='_sValue']"
			[Register ("_sValue")]
			protected int SValue {
				// Direct Java int field read, bypassing getValue.
				get {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					return JNIEnv.GetIntField (Handle, _sValue_jfieldId);
				}
				// Direct write, visible through every reference to the same constant.
				set {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					JNIEnv.SetField (Handle, _sValue_jfieldId, value);
				}
			}

			/// <summary>
			/// Class-reference cache for DirectionManager$RouteType.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so RouteType's lookups search its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galravio/apis/routing/DirectionManager$RouteType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class is RouteType's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Threshold type is RouteType.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RouteType); }
			}

			/// <summary>
			/// Internal constructor, used when Java hands back a RouteType reference.
			/// </summary>
			internal RouteType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of RouteType's getValue.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// Plain virtual call, since RouteType is sealed.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				}
			}

			/// <summary>
			/// Cached ID of RouteType's static valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$RouteType;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.RouteType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$RouteType;");
				// Name string created for the call and deleted in the finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call on RouteType; the returned reference is taken over by GetObject.
					global::Com.Galravio.Apis.Routing.DirectionManager.RouteType __ret = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.RouteType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the name string reference even on exceptions.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of RouteType's static values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.RouteType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galravio/apis/routing/DirectionManager$RouteType;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.RouteType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galravio/apis/routing/DirectionManager$RouteType;");
				// Converts the Java array to a managed RouteType array and releases the array
				// reference.
				return (global::Com.Galravio.Apis.Routing.DirectionManager.RouteType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galravio.Apis.Routing.DirectionManager.RouteType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']"
		[global::Android.Runtime.Register ("com/galravio/apis/routing/DirectionManager$VehicleType", DoNotGenerateAcw=true)]
		public sealed class VehicleType : global::Java.Lang.Enum {
			/// <summary>
			/// VehicleType follows the same enum pattern. Each constant is read from Java on
			/// access, and field IDs are cached.
			/// </summary>
			static IntPtr PASSENGER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']/field[@name='PASSENGER']"
			[Register ("PASSENGER")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType Passenger {
				// Fetches PASSENGER from Java on every access.
				get {
					if (PASSENGER_jfieldId == IntPtr.Zero)
						PASSENGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PASSENGER", "Lcom/galravio/apis/routing/DirectionManager$VehicleType;");
					// Static field read on the VehicleType class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PASSENGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for TAXI.
			/// </summary>
			static IntPtr TAXI_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']/field[@name='TAXI']"
			[Register ("TAXI")]
			public static global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType Taxi {
				get {
					if (TAXI_jfieldId == IntPtr.Zero)
						TAXI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAXI", "Lcom/galravio/apis/routing/DirectionManager$VehicleType;");
					// Reads TAXI; the local reference goes to GetObject.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAXI_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// VehicleType's own _sValue field ID cache.
			/// </summary>
			static IntPtr _sValue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']/field[@name='_sValue']"
			[Register ("_sValue")]
			protected int SValue {
				// Direct read of the Java int field.
				get {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					return JNIEnv.GetIntField (Handle, _sValue_jfieldId);
				}
				// Direct write into the shared Java constant object.
				set {
					if (_sValue_jfieldId == IntPtr.Zero)
						_sValue_jfieldId = JNIEnv.GetFieldID (class_ref, "_sValue", "I");
					JNIEnv.SetField (Handle, _sValue_jfieldId, value);
				}
			}

			/// <summary>
			/// Class-reference cache for DirectionManager$VehicleType.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so lookups search VehicleType's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galravio/apis/routing/DirectionManager$VehicleType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class is VehicleType's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Threshold type is VehicleType.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (VehicleType); }
			}

			/// <summary>
			/// Internal constructor for wrappers made from Java references.
			/// </summary>
			internal VehicleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of VehicleType's getValue.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// No threshold check, since VehicleType is sealed.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				}
			}

			/// <summary>
			/// Cached ID of VehicleType's static valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$VehicleType;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/routing/DirectionManager$VehicleType;");
				// Local Java string for the name, released in the finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call; the returned reference becomes the VehicleType wrapper.
					global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType __ret = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the name string reference on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of VehicleType's static values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='DirectionManager.VehicleType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galravio/apis/routing/DirectionManager$VehicleType;", "")]
			public static unsafe global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galravio/apis/routing/DirectionManager$VehicleType;");
				// Converts the returned Java array to a managed VehicleType array and releases the
				// array's local reference.
				return (global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galravio.Apis.Routing.DirectionManager.VehicleType));
			}

		}
	}
}
