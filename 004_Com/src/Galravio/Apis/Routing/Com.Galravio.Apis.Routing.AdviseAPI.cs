/*
 * Wraps a Java routing class so managed code can read and write its eight properties, each
 * accessor forwarding through JNI to the matching Java getter or setter. An accessor first
 * resolves the Java class through class_ref and caches a method ID in a static field. It then
 * calls the Java method virtually when the object is exactly AdviseAPI, or nonvirtually on
 * ThresholdClass when it is a managed subclass. The n_ methods run the other way: when Java
 * invokes one of these methods, they find the managed peer and call its property. The
 * Get...Handler methods named in each Register attribute build and cache the delegates for those
 * n_ methods. Every cached handle, ID and delegate is static and shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galravio.Apis.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']"
	[global::Android.Runtime.Register ("com/galravio/apis/routing/AdviseAPI", DoNotGenerateAcw=true)]
	public class AdviseAPI : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that FindClass fills in on first access; it stays zero until
		/// then and is shared by all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass do the lookup once and hand back the cached
		/// handle afterwards; every method-ID lookup in the accessors starts from this value.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/apis/routing/AdviseAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose methods count as the base implementation; accessors target it for
		/// nonvirtual calls made from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor to tell an exact AdviseAPI apart from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdviseAPI); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base constructor whether
		/// this wrapper takes over releasing that reference or leaves it with the caller.
		/// </summary>
		protected AdviseAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Delegate for Java-to-managed calls of getAdvise; it stays null until GetGetAdviseHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getAdvise;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Advise getter; it builds
		/// the delegate once and returns that same instance on every later call.
		/// </summary>
		static Delegate GetGetAdviseHandler ()
		{
			if (cb_getAdvise == null)
				cb_getAdvise = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvise);
			return cb_getAdvise;
		}

		/// <summary>
		/// Java passes its environment pointer and its own this reference. DoNotTransfer is used
		/// because Java still owns that reference. The virtual Advise property is read, so a
		/// managed override is what runs.
		/// </summary>
		static IntPtr n_GetAdvise (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result must go back to Java as a JNI handle, so it is turned into a
			// local reference that becomes the Java return value.
			return JNIEnv.ToLocalJniHandle (__this.Advise);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAdvise; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAdvise;
		public virtual unsafe global::Com.Galravio.Apis.Routing.Advise Advise {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getAdvise' and count(parameter)=0]"
			[Register ("getAdvise", "()Lcom/galravio/apis/routing/Advise;", "GetGetAdviseHandler")]
			get {
				// The lookup runs once against class_ref; the signature means no parameters and an
				// object return of the Advise class.
				if (id_getAdvise == IntPtr.Zero)
					id_getAdvise = JNIEnv.GetMethodID (class_ref, "getAdvise", "()Lcom/galravio/apis/routing/Advise;");
				// For an exact AdviseAPI, a virtual call goes through the cached ID. For a
				// subclass, a nonvirtual call on ThresholdClass runs the Java implementation
				// itself instead of dispatching back into the override, which would recurse; that
				// method ID is fetched on each call. TransferLocalRef makes GetObject own and
				// release the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (JNIEnv.CallObjectMethod  (Handle, id_getAdvise), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.Advise> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvise", "()Lcom/galravio/apis/routing/Advise;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getExit_nr, created lazily by the handler below.
		/// </summary>
		static Delegate cb_getExit_nr;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only while cb_getExit_nr is null, so repeated registration reuses
		/// one instance.
		/// </summary>
		static Delegate GetGetExit_nrHandler ()
		{
			if (cb_getExit_nr == null)
				cb_getExit_nr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExit_nr);
			return cb_getExit_nr;
		}

		/// <summary>
		/// A long return needs no handle conversion; the value from the managed Exit_nr property
		/// goes straight back to Java.
		/// </summary>
		static long n_GetExit_nr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Exit_nr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-to-managed calls of setExit_nr; the _J suffix matches its single long
		/// parameter.
		/// </summary>
		static Delegate cb_setExit_nr_J;
#pragma warning disable 0169
		static Delegate GetSetExit_nr_JHandler ()
		{
			if (cb_setExit_nr_J == null)
				cb_setExit_nr_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetExit_nr_J);
			return cb_setExit_nr_J;
		}

		/// <summary>
		/// p0 is the Java long passed in as a C# long, both 64-bit, so it is assigned to the
		/// managed property unchanged.
		/// </summary>
		static void n_SetExit_nr_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Exit_nr = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate method IDs, and each is resolved independently the first
		/// time its accessor runs.
		/// </summary>
		static IntPtr id_getExit_nr;
		static IntPtr id_setExit_nr_J;
		public virtual unsafe long Exit_nr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getExit_nr' and count(parameter)=0]"
			[Register ("getExit_nr", "()J", "GetGetExit_nrHandler")]
			get {
				// The signature "()J" means no parameters and a Java long return.
				if (id_getExit_nr == IntPtr.Zero)
					id_getExit_nr = JNIEnv.GetMethodID (class_ref, "getExit_nr", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getExit_nr);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExit_nr", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='setExit_nr' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setExit_nr", "(J)V", "GetSetExit_nr_JHandler")]
			set {
				// The signature "(J)V" means one long parameter and no return value.
				if (id_setExit_nr_J == IntPtr.Zero)
					id_setExit_nr_J = JNIEnv.GetMethodID (class_ref, "setExit_nr", "(J)V");
				// A one-slot argument array on the stack; it is released when the setter returns,
				// so it needs no cleanup. For example, Exit_nr = 3 stores 3 in __args[0] before
				// the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same exact-type versus subclass dispatch as the getters, so a
				// subclass's base call reaches the Java setter without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExit_nr_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExit_nr", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getGeoPoint, filled in on first use of its
		/// handler.
		/// </summary>
		static Delegate cb_getGeoPoint;
#pragma warning disable 0169
		static Delegate GetGetGeoPointHandler ()
		{
			if (cb_getGeoPoint == null)
				cb_getGeoPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeoPoint);
			return cb_getGeoPoint;
		}

		/// <summary>
		/// Like n_GetAdvise, this reads the managed property and returns a new local reference to
		/// Java.
		/// </summary>
		static IntPtr n_GetGeoPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GeoPoint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getGeoPoint; zero until the getter first runs.
		/// </summary>
		static IntPtr id_getGeoPoint;
		public virtual unsafe global::Com.Galravio.Util.GeoPoint GeoPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getGeoPoint' and count(parameter)=0]"
			[Register ("getGeoPoint", "()Lcom/galravio/util/GeoPoint;", "GetGetGeoPointHandler")]
			get {
				if (id_getGeoPoint == IntPtr.Zero)
					id_getGeoPoint = JNIEnv.GetMethodID (class_ref, "getGeoPoint", "()Lcom/galravio/util/GeoPoint;");
				// The object returned from Java is wrapped as GeoPoint, and the wrapper takes
				// ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallObjectMethod  (Handle, id_getGeoPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galravio.Util.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeoPoint", "()Lcom/galravio/util/GeoPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getIcon_id.
		/// </summary>
		static Delegate cb_getIcon_id;
#pragma warning disable 0169
		static Delegate GetGetIcon_idHandler ()
		{
			if (cb_getIcon_id == null)
				cb_getIcon_id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIcon_id);
			return cb_getIcon_id;
		}

		/// <summary>
		/// Returns the managed Icon_id value to Java directly as a long.
		/// </summary>
		static long n_GetIcon_id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Icon_id;
		}
#pragma warning restore 0169

		static Delegate cb_setIcon_id_J;
#pragma warning disable 0169
		static Delegate GetSetIcon_id_JHandler ()
		{
			if (cb_setIcon_id_J == null)
				cb_setIcon_id_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetIcon_id_J);
			return cb_setIcon_id_J;
		}

		/// <summary>
		/// Stores the long from Java into the managed Icon_id property, so a managed override of
		/// the setter runs.
		/// </summary>
		static void n_SetIcon_id_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Icon_id = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIcon_id;
		static IntPtr id_setIcon_id_J;
		public virtual unsafe long Icon_id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getIcon_id' and count(parameter)=0]"
			[Register ("getIcon_id", "()J", "GetGetIcon_idHandler")]
			get {
				// Resolved once from class_ref with the "()J" signature.
				if (id_getIcon_id == IntPtr.Zero)
					id_getIcon_id = JNIEnv.GetMethodID (class_ref, "getIcon_id", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getIcon_id);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcon_id", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='setIcon_id' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setIcon_id", "(J)V", "GetSetIcon_id_JHandler")]
			set {
				if (id_setIcon_id_J == IntPtr.Zero)
					id_setIcon_id_J = JNIEnv.GetMethodID (class_ref, "setIcon_id", "(J)V");
				// One stack-allocated argument holds the new Icon_id value for the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIcon_id_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIcon_id", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getMeters.
		/// </summary>
		static Delegate cb_getMeters;
#pragma warning disable 0169
		static Delegate GetGetMetersHandler ()
		{
			if (cb_getMeters == null)
				cb_getMeters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMeters);
			return cb_getMeters;
		}

		/// <summary>
		/// Reads the possibly overridden managed Meters property and returns the long to Java.
		/// </summary>
		static long n_GetMeters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Meters;
		}
#pragma warning restore 0169

		static Delegate cb_setMeters_J;
#pragma warning disable 0169
		static Delegate GetSetMeters_JHandler ()
		{
			if (cb_setMeters_J == null)
				cb_setMeters_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMeters_J);
			return cb_setMeters_J;
		}

		/// <summary>
		/// Assigns Java's long argument to the managed Meters property.
		/// </summary>
		static void n_SetMeters_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Meters = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMeters;
		static IntPtr id_setMeters_J;
		public virtual unsafe long Meters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getMeters' and count(parameter)=0]"
			[Register ("getMeters", "()J", "GetGetMetersHandler")]
			get {
				// A zero ID triggers a single lookup; later reads reuse the cached value.
				if (id_getMeters == IntPtr.Zero)
					id_getMeters = JNIEnv.GetMethodID (class_ref, "getMeters", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getMeters);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeters", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='setMeters' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMeters", "(J)V", "GetSetMeters_JHandler")]
			set {
				if (id_setMeters_J == IntPtr.Zero)
					id_setMeters_J = JNIEnv.GetMethodID (class_ref, "setMeters", "(J)V");
				// Meters = 1500, for example, puts 1500 into __args[0], and Java's setMeters
				// receives it as its long parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMeters_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMeters", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getPt.
		/// </summary>
		static Delegate cb_getPt;
#pragma warning disable 0169
		static Delegate GetGetPtHandler ()
		{
			if (cb_getPt == null)
				cb_getPt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPt);
			return cb_getPt;
		}

		/// <summary>
		/// Hands whatever object the managed Pt property returns back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPt; zero until first use.
		/// </summary>
		static IntPtr id_getPt;
		/// <summary>
		/// Declared as a plain Java object, so callers get a Java.Lang.Object and must check its
		/// runtime type themselves.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Pt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getPt' and count(parameter)=0]"
			[Register ("getPt", "()Ljava/lang/Object;", "GetGetPtHandler")]
			get {
				if (id_getPt == IntPtr.Zero)
					id_getPt = JNIEnv.GetMethodID (class_ref, "getPt", "()Ljava/lang/Object;");
				// GetObject wraps the result only as Java.Lang.Object, since the signature
				// promises nothing narrower.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getPt), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPt", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getSeconds.
		/// </summary>
		static Delegate cb_getSeconds;
#pragma warning disable 0169
		static Delegate GetGetSecondsHandler ()
		{
			if (cb_getSeconds == null)
				cb_getSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSeconds);
			return cb_getSeconds;
		}

		/// <summary>
		/// Returns the managed Seconds value to Java as a long.
		/// </summary>
		static long n_GetSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Seconds;
		}
#pragma warning restore 0169

		static Delegate cb_setSeconds_J;
#pragma warning disable 0169
		static Delegate GetSetSeconds_JHandler ()
		{
			if (cb_setSeconds_J == null)
				cb_setSeconds_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSeconds_J);
			return cb_setSeconds_J;
		}

		/// <summary>
		/// Writes Java's long argument into the managed Seconds property.
		/// </summary>
		static void n_SetSeconds_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seconds = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSeconds;
		static IntPtr id_setSeconds_J;
		public virtual unsafe long Seconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getSeconds' and count(parameter)=0]"
			[Register ("getSeconds", "()J", "GetGetSecondsHandler")]
			get {
				// The getSeconds ID is looked up once against class_ref.
				if (id_getSeconds == IntPtr.Zero)
					id_getSeconds = JNIEnv.GetMethodID (class_ref, "getSeconds", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSeconds);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeconds", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='setSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSeconds", "(J)V", "GetSetSeconds_JHandler")]
			set {
				if (id_setSeconds_J == IntPtr.Zero)
					id_setSeconds_J = JNIEnv.GetMethodID (class_ref, "setSeconds", "(J)V");
				// A single stack slot carries the new Seconds value to setSeconds.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSeconds_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeconds", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getText.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// A managed string cannot be returned to Java directly, so NewString builds a Java string
		/// and returns its local reference.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes its string as a raw reference, which must be read into a managed string
		/// before the property is set.
		/// </summary>
		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galravio.Apis.Routing.AdviseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Apis.Routing.AdviseAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with Java; its contents are only copied
			// into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Text = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getText and setText, each cached on first use.
		/// </summary>
		static IntPtr id_getText;
		static IntPtr id_setText_Ljava_lang_String_;
		public virtual unsafe string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				// The signature declares a Java String return.
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				// GetString copies the returned Java string into a managed one and, under
				// TransferLocalRef, releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.apis.routing']/class[@name='AdviseAPI']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				// The setter's signature takes one Java String and returns nothing.
				if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
					id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)V");
				// The managed value has to become a Java string first; the local reference made
				// here belongs to this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block makes sure the reference made above is released even if the Java
				// call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference after the call, so repeated Text writes do not
					// pile up entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
