/*
 * Bridges a Java listener interface with two no-argument notifications to .NET, in both
 * directions. IFollowLocationListenerInvoker wraps a Java object that implements the interface:
 * its constructor checks the handle's type and pins the object's class in a global reference, and
 * each call looks up its Java method ID once and then invokes it over JNI. The static n_ methods
 * run when Java calls into a .NET implementation; they find the managed object behind the handle
 * and forward the call. IFollowLocationListenerImplementor lets .NET code receive the
 * notifications through EventHandler fields, which it raises with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Layers.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IFollowLocationListener']"
	[Register ("com/galravio/layers/location/IFollowLocationListener", DoNotGenerateAcw=true)]
	public partial interface IFollowLocationListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IFollowLocationListener']/method[@name='followMeDisabled' and count(parameter)=0]"
		[Register ("followMeDisabled", "()V", "GetFollowMeDisabledHandler:Com.Galravio.Layers.Location.IFollowLocationListenerInvoker, WelviRia")]
		void FollowMeDisabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IFollowLocationListener']/method[@name='followMeEnabled' and count(parameter)=0]"
		[Register ("followMeEnabled", "()V", "GetFollowMeEnabledHandler:Com.Galravio.Layers.Location.IFollowLocationListenerInvoker, WelviRia")]
		void FollowMeEnabled ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='IFollowLocationListener']"
	[Register ("com/galravio/layers/location/IFollowLocationListener", DoNotGenerateAcw=true)]
	internal class IFollowLocationListenerInvoker : Java.Lang.Object, IFollowLocationListener {

		/// <summary>
		/// Found once, when the class is first used, and shared by all instances; Validate tests
		/// each incoming handle against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galravio/layers/location/IFollowLocationListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, so method IDs are looked
		/// up on the real runtime class; it is owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The callback delegates are static and built lazily by the Get...Handler methods, while
		/// the method IDs are per instance because they are looked up through class_ref.
		/// </summary>
		static Delegate cb_followMeDisabled;
		IntPtr id_followMeDisabled;
		static Delegate cb_followMeEnabled;
		IntPtr id_followMeEnabled;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IFollowLocationListenerInvoker); }
		}

		public static IFollowLocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IFollowLocationListener> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor takes over the handle, and the message names the
			// actual Java class of the rejected object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galravio.layers.location.IFollowLocationListener"));
			return handle;
		}

	protected override void Dispose (bool disposing)
	{
		// The zero check and the reset below keep a second Dispose from deleting the same global
		// reference twice.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IFollowLocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference; it is promoted to a global one and the local
		// one is freed at once, so no local reference is left behind.
		IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) (this)).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

		/// <summary>
		/// Named in the Register connector string above; the static field caches one delegate for
		/// reuse and keeps it reachable so it is not collected while Java can still call it.
		/// </summary>
		static Delegate GetFollowMeDisabledHandler ()
		{
			if (cb_followMeDisabled == null)
				cb_followMeDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FollowMeDisabled);
			return cb_followMeDisabled;
		}

		static void n_FollowMeDisabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the reference to the object being called; the
			// managed wrapper must not delete it.
			global::Com.Galravio.Layers.Location.IFollowLocationListener __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IFollowLocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FollowMeDisabled ();
		}

		public unsafe void FollowMeDisabled ()
		{
			if (id_followMeDisabled == IntPtr.Zero)
				id_followMeDisabled = JNIEnv.GetMethodID (class_ref, "followMeDisabled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_followMeDisabled);
		}

		static Delegate GetFollowMeEnabledHandler ()
		{
			if (cb_followMeEnabled == null)
				cb_followMeEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FollowMeEnabled);
			return cb_followMeEnabled;
		}

		static void n_FollowMeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Layers.Location.IFollowLocationListener __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IFollowLocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FollowMeEnabled ();
		}

		public unsafe void FollowMeEnabled ()
		{
			if (id_followMeEnabled == IntPtr.Zero)
				id_followMeEnabled = JNIEnv.GetMethodID (class_ref, "followMeEnabled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_followMeEnabled);
		}

	}
	[Register ("mono/com/galravio/layers/location/IFollowLocationListenerImplementor")]
	internal sealed class IFollowLocationListenerImplementor : Java.Lang.Object, IFollowLocationListener {
		object sender;

		public IFollowLocationListenerImplementor (object sender) : base (
			Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galravio/layers/location/IFollowLocationListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Construction takes two steps: StartCreateInstance allocates the Java peer and the
			// base takes ownership of that local reference, then FinishCreateInstance runs the
			// Java no-argument constructor.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void FollowMeDisabled ()
		{
			// Reading the field into a local first means that a handler cleared between the null
			// check and the call cannot cause a null dereference.
			var __h = FollowMeDisabledHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		#pragma warning disable 0169
		public EventHandler FollowMeDisabledHandler;
		#pragma warning restore 0169

		public void FollowMeEnabled ()
		{
			var __h = FollowMeEnabledHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		#pragma warning disable 0169
		public EventHandler FollowMeEnabledHandler;
		#pragma warning restore 0169

		/// <summary>
		/// Returns true only when both handlers are null, that is, when the implementor has nothing
		/// left to raise.
		/// </summary>
		internal static bool __IsEmpty (IFollowLocationListenerImplementor value)
		{
			return value.FollowMeDisabledHandler == null && value.FollowMeEnabledHandler == null;
		}

	}
}
